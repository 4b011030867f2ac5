/*
 * Orders traffic elements by Time, earliest first; elements with equal Time compare as equal
 * whatever their Index.
 */
using System.Collections.Generic;

namespace CyneRex.EventArguments.TrafficMonitor
{
    public class TrafficElementComparator : IComparer<TrafficElement>
    {
        public int Compare(TrafficElement x, TrafficElement y)
        {
            return x.Time.CompareTo(y.Time);
        }
    }
}
