/*
 * Carries one request's URL, referer, method, headers, body and proxy string, all read-only after
 * construction; the class does not derive from EventArgs.
 */
namespace CyneRex.EventArguments.TrafficMonitor
{
    public class CreateActionFromRequestItemClickEventArgs
    {
        public string URL { get;}
        public string Referer { get;}
        public string Method { get;}
        public string RequestHeaders { get;}
        public string RequestBody { get;}
        public string FullProxy { get; }


        /// <summary>
        /// The headers, body and proxy parameters fill RequestHeaders, RequestBody and FullProxy.
        /// </summary>
        public CreateActionFromRequestItemClickEventArgs(string url, string referer, string method, string headers, string body, string proxy)
        {
            URL = url;
            Referer = referer;
            Method = method;
            RequestHeaders = headers;
            RequestBody = body;
            FullProxy = proxy;
        }
    }
}
