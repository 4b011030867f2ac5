/*
 * Carries a yes/no answer to a confirmation prompt; Answer has a public setter, so it can be
 * changed after construction.
 */
using System;
using System.Runtime.Serialization;

namespace CyneRex.EventArguments.PromptServices
{
    [DataContract]
    public class ConfirmEventArgs : EventArgs
    {
        public ConfirmEventArgs(bool answer)
        {
            Answer = answer;
        }

        [DataMember]
        public bool Answer { get; set; }
    }
}
