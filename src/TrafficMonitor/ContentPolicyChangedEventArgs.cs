/*
 * Reports a content policy name with its list of domain rules. The list is kept by reference, and
 * this class has no data-contract attributes.
 */
using System;
using System.Collections.Generic;

namespace CyneRex.EventArguments.TrafficMonitor
{
    public class ContentPolicyChangedEventArgs : EventArgs
    {
        public ContentPolicyChangedEventArgs(string policy, List<DomainSettings> rules)
        {
            Policy = policy;
            Rules = rules;
        }

        public string Policy { get; set; }
        public List<DomainSettings> Rules { get; set; }
    }
}
