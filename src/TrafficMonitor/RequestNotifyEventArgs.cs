/*
 * Describes one outgoing request: its index, time, method, URL parts, headers, body, cookies and
 * the proxy it used. The constructor stores each value as given, lowercases the proxy protocol and
 * builds FullProxyInfo from the proxy parts.
 */
using System;
using System.Runtime.Serialization;

namespace CyneRex.EventArguments.TrafficMonitor
{
    [DataContract]
    public class RequestNotifyEventArgs : EventArgs
    {
        public RequestNotifyEventArgs(int index, double time, string method, string url, string domain, string query,
            string requestHeaders, string requestBody, string requestCookies,
            string proxyProtocol = "", string proxyLogin = "", string proxyPassword = "",
            string proxyAddress = "", string proxyPort = "")
        {
            Index = index;
            Time = time;
            Method = method;
            Url = url;
            Domain = domain;
            Query = query;
            RequestHeaders = requestHeaders;
            RequestBody = requestBody;
            RequestCookies = requestCookies;
            ProxyProtocol = proxyProtocol.ToLower();
            ProxyLogin = proxyLogin;
            ProxyPassword = proxyPassword;
            ProxyAddress = proxyAddress;
            ProxyPort = proxyPort;
            // Credentials appear only when a login is present; a password on its own is not
            // written.
            string proxyCred = string.IsNullOrEmpty(proxyLogin) ? "" : $"{proxyLogin}:{proxyPassword}@";
            FullProxyInfo = string.IsNullOrEmpty(proxyAddress) ? "" : $"{ProxyProtocol}://{proxyCred}{proxyAddress}:{proxyPort}";
        }

        [DataMember]
        public int Index { get; set; }

        [DataMember]
        public double Time { get; set; }

        [DataMember]
        public string Method { get; set; }

        [DataMember]
        public string Url { get; set; }

        [DataMember]
        public string Domain { get; set; }

        [DataMember]
        public string Query { get; set; }

        [DataMember]
        public string RequestHeaders { get; set; }

        [DataMember]
        public string RequestBody { get; set; }

        [DataMember]
        public string RequestCookies { get; set; }

        /// <summary>
        /// The proxy members are public fields, not properties, but are still serialized as data
        /// members; FullProxyInfo is not rebuilt if they change later.
        /// </summary>
        [DataMember]
        public string ProxyProtocol;
        [DataMember]
        public string ProxyLogin;
        [DataMember]
        public string ProxyPassword;
        [DataMember]
        public string ProxyAddress;
        [DataMember]
        public string ProxyPort;
        [DataMember]
        public string FullProxyInfo;

    }
}
