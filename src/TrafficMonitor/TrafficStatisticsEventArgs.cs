/*
 * Passes traffic elements in a SortedList keyed by long and kept in ascending key order; the
 * property is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace CyneRex.EventArguments.TrafficMonitor
{
    [System.Runtime.Serialization.DataContract]
    public class TrafficStatisticsEventArgs : EventArgs
    {
        [System.Runtime.Serialization.DataMember]
        public SortedList<long, TrafficElement> TrafficStatistic { get; set; }
    }
}
