/*
 * Holds one row of traffic data for a request and its response. Equality depends on Index alone,
 * so collections treat elements with the same Index as the same item.
 */
using System.Runtime.Serialization;

namespace CyneRex.EventArguments.TrafficMonitor
{
    [DataContract]
    public class TrafficElement: System.IEquatable<TrafficElement>
    {
        [DataMember]
        public long Index { get; set; }

        [DataMember]
        public uint Status { get; set; }

        [DataMember]
        public double Time { get; set; }

        [DataMember]
        public uint Result { get; set; }

        [DataMember]
        public string Method { get; set; }

        [DataMember]
        public string Url { get; set; }

        [DataMember]
        public string Domain { get; set; }

        [DataMember]
        public int TimeMs { get; set; }

        [DataMember]
        public string RequestHeaders { get; set; }

        [DataMember]
        public string ResponseHeaders { get; set; }

        [DataMember]
        public string RequestBody { get; set; }

        [DataMember]
        public string ResponseBody { get; set; }

        /// <summary>
        /// Winaddr and the separate proxy parts have no DataMember attribute, so data-contract
        /// serialization keeps only FullProxyInfo.
        /// </summary>
        public string Winaddr { get; set; }

        [DataMember]
        public string FullProxyInfo { get; set; }

        public string ProxyProtocol { get; set; }
        public string ProxyLogin { get; set; }
        public string ProxyPassword { get; set; }
        public string ProxyAddress { get; set; }
        public string ProxyPort { get; set; }

        public bool Equals(TrafficElement other)
        {
            if (other == null) return false;
            return Index == other.Index;
        }

        public override int GetHashCode()
        {
            // Casting the long Index to int keeps its low 32 bits, so indexes that differ by a
            // multiple of 2^32 share a hash code, while Equals still tells them apart.
            return (int)Index;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An object of another type becomes null through the as cast and so compares unequal.
            return Equals(obj as TrafficElement);
        }
    }
}
