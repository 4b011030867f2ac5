using System;
using CyneRex.EventArguments.TrafficMonitor;
using Newtonsoft.Json;

namespace CyneRex.EventArguments.Example
{
    /// <summary>
    /// Checks a captured request against one domain rule, as a host's caller would.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- URL DOMAIN [regex]");
                return 1;
            }

            var uri = new Uri(args[0]);
            var request = new RequestNotifyEventArgs(1, 0, "GET", args[0], uri.Host, uri.Query, "", "", "");
            var rule = new DomainSettings { Domain = args[1], IsRegex = args.Length > 2 && args[2] == "regex" };

            Console.WriteLine(rule.IsMatch(request.Url));
            Console.WriteLine(JsonConvert.SerializeObject(request, Formatting.Indented));
            return 0;
        }
    }
}
