/*
 * Matches URLs against one domain rule. When IsRegex is false it compares host labels from the
 * right; when true it runs a cached regular expression over the whole URL.
 */
using System;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace CyneRex.EventArguments.TrafficMonitor
{
    [DataContract]
    public class DomainSettings
    {
        [DataMember]
        public string Domain
        {
            get { return _domain; }
            set
            {
                _domain = value;
                // Clearing the cache makes the next IsMatch compile the new pattern instead of
                // reusing the old one.
                _regex = null;
            }
        }

        [DataMember]
        public bool IsRegex { get; set; }

        public bool IsMatch(string url)
        {
            if (!IsRegex)
            {
                // Uri throws for a relative or malformed string, so non-regex matching needs an
                // absolute URL.
                var uri = new Uri(url);
                return CheckSubDomain(uri.Host, Domain);
            }

            if (_regex == null)
            {
                try
                {
                    _regex = new Regex(Domain);
                }
                catch
                {
                    // If the pattern is not a valid regex, the Domain text is matched literally
                    // instead.
                    _regex = new Regex(Regex.Escape(Domain));
                }
            }

            return _regex.IsMatch(url);
        }

        public static bool CheckSubDomain(string host, string domain)
        {
            try
            {
                var partsHost = host.Split(new[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                var partsDomain = domain.Split(new[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                if (partsDomain.Length > partsHost.Length) return false;
                // For example, host "a.b.example.com" with domain "example.com" gives offset 2, so
                // the last two host labels are compared and match; "notexample.com" fails on its
                // first label.
                var offset = partsHost.Length - partsDomain.Length;
                for (var i = partsDomain.Length - 1; i >= 0; i--)
                {
                    if (!partsDomain[i].Equals(partsHost[i + offset], StringComparison.OrdinalIgnoreCase)) return false;
                }

                return true;
            }
            catch
            {
                // Any exception, such as one from a null host or domain, counts as no match.
                return false;
            }
        }

        private Regex _regex;
        private string _domain;
    }
}
