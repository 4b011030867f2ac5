/*
 * Carries a prompt's text and a yes/no answer. The constructor takes the text first, and both
 * properties stay writable and are serialized as data members.
 */
using System;
using System.Runtime.Serialization;

namespace CyneRex.EventArguments.PromptServices
{
    [DataContract]
    public class PromptEventArgs : EventArgs
    {
        public PromptEventArgs(string text, bool answer)
        {
            Answer = answer;
            Text = text;
        }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public bool Answer { get; set; }
    }
}
