/*
 * Carries two strings for an open-dialog prompt, Result and Answer. The constructor sets both,
 * both stay writable afterwards, and both are serialized as data members.
 */
using System;
using System.Runtime.Serialization;

namespace CyneRex.EventArguments.PromptServices
{
    [DataContract]
    public class OpenDialogEventArgs : EventArgs
    {
        public OpenDialogEventArgs(string result, string answer)
        {
            Result = result;
            Answer = answer;
        }

        [DataMember]
        public string Result { get; set; }

        [DataMember]
        public string Answer { get; set; }
    }
}
