/*
 * Carries a login and password pair with a yes/no answer for a credential prompt; all three stay
 * writable after construction and are included in data-contract serialization.
 */
using System;
using System.Runtime.Serialization;

namespace CyneRex.EventArguments.PromptServices
{
    [DataContract]
    public class PromptLoginAndPasswordEventArgs : EventArgs
    {
        public PromptLoginAndPasswordEventArgs(string login, string password, bool answer)
        {
            Login = login;
            Password = password;
            Answer = answer;
        }

        [DataMember]
        public string Login { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public bool Answer { get; set; }
    }
}
