/*
 * Describes a response: its index, a numeric result code, headers and cookies as text, the body as
 * raw bytes, and the elapsed milliseconds. Every value is writable and serialized.
 */
using System;
using System.Runtime.Serialization;

namespace CyneRex.EventArguments.TrafficMonitor
{
    [DataContract]
    public class ResponseNotifyEventArgs : EventArgs
    {
        public ResponseNotifyEventArgs(int index, uint result, string responseHeaders, byte[] responseBody,
            string responseCookies, long elapsedTimeMs)
        {
            Index = index;
            Result = result;
            ResponseHeaders = responseHeaders;
            // The body array is stored as passed, without copying.
            ResponseBody = responseBody;
            ResponseCookies = responseCookies;
            ElapsedTimeMs = elapsedTimeMs;
        }

        [DataMember]
        public int Index { get; set; }

        [DataMember]
        public uint Result { get; set; }

        [DataMember]
        public string ResponseHeaders { get; set; }

        [DataMember]
        public byte[] ResponseBody { get; set; }

        [DataMember]
        public string ResponseCookies { get; set; }

        [DataMember]
        public long ElapsedTimeMs { get; set; }
    }
}
