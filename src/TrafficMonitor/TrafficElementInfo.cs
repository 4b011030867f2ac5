/*
 * Collects a request's timing, headers, bodies, cookies and proxy string with the response
 * details, including replaced bodies kept beside the originals.
 */
using System;

namespace CyneRex.EventArguments.TrafficMonitor
{
    public class TrafficElementInfo
    {
        /// <summary>
        /// Both timestamps stay at DateTime.MinValue until they are assigned.
        /// </summary>
        public DateTime SentAt { get; set; } = DateTime.MinValue;
        
        public DateTime ReceivedAt { get; set; } = DateTime.MinValue;

        public uint ResultCode { get; set; }

        public bool HasResponse { get; set; }

        public string RequestHeaders { get; set; }

        public string[] RequestBody { get; set; }

        public string[] RequestReplacedBody { get; set; }

        public string RequestCookies { get; set; }
        public string FullProxyInfo { get; set; }

        public string ResponseHeaders { get; set; }

        public byte[] ResponseBody { get; set; }

        public byte[] ResponseReplacedBody { get; set; }

        public string ResponseCookies { get; set; }

        public string ResponseContentType { get; set; }

        public string ResponseContentCharset { get; set; }

        public TrafficElementInfo()
        {
            // RequestBody starts as a two-element array of nulls; RequestReplacedBody and both
            // response bodies start as null.
            RequestBody = new string[2];
        }
    }
}
