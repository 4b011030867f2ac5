/*
 * Carries only the yes/no answer to a notification prompt, which stays writable after
 * construction.
 */
using System;
using System.Runtime.Serialization;

namespace CyneRex.EventArguments.PromptServices
{
    [DataContract]
    public class PromptNotificationEventArgs : EventArgs
    {
        public PromptNotificationEventArgs(bool answer)
        {
            Answer = answer;
        }

        [DataMember]
        public bool Answer { get; set; }
    }
}
