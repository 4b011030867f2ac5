using System;
using System.Collections.Generic;
using CyneRex.EventArguments.TrafficMonitor;
using Xunit;

namespace CyneRex.EventArguments.Tests
{
    public class TrafficMonitorTests
    {
        [Fact]
        public void PolicyRulesMatchHostByTrailingLabels()
        {
            var e = new ContentPolicyChangedEventArgs("block", new List<DomainSettings> { new DomainSettings { Domain = "Example.com" } });

            Assert.True(e.Rules[0].IsMatch("https://a.b.example.COM/cart"));
            Assert.False(e.Rules[0].IsMatch("http://badexample.com/"));
            Assert.False(e.Rules[0].IsMatch("http://example.com.evil.net/"));
            Assert.False(DomainSettings.CheckSubDomain("example.com", "a.example.com"));
            Assert.False(DomainSettings.CheckSubDomain(null, "example.com"));
        }

        [Fact]
        public void RegexRuleMatchesAnywhereAndBadPatternIsLiteral()
        {
            var rule = new DomainSettings { Domain = @"/cart\?id=\d+", IsRegex = true };

            Assert.True(rule.IsMatch("https://shop.example.com/cart?id=42"));
            rule.Domain = "q=(";
            Assert.True(rule.IsMatch("https://example.com/?q=("));
            Assert.False(rule.IsMatch("https://shop.example.com/cart?id=42"));
        }

        [Fact]
        public void RequestProxyInfoIsTakenByAction()
        {
            var request = Request("HTTPS", "user", "pass", "proxy.local", "8080");
            var action = new CreateActionFromRequestItemClickEventArgs(request.Url, "", request.Method,
                request.RequestHeaders, request.RequestBody, request.FullProxyInfo);

            Assert.Equal("https://user:pass@proxy.local:8080", action.FullProxy);
        }

        [Fact]
        public void ProxyInfoLeavesOutMissingLoginAndAddress()
        {
            Assert.Equal("socks5://proxy.local:1080", Request("SOCKS5", "", "pass", "proxy.local", "1080").FullProxyInfo);
            Assert.Equal("", Request("http", "user", "pass", "", "8080").FullProxyInfo);
            Assert.Throws<NullReferenceException>(() => Request(null, "", "", "", ""));
        }

        [Fact]
        public void ResponseKeepsRawBodyAndRequestIndex()
        {
            var body = new byte[] { 0, 0xFF, 0x80, 10 };

            var back = DataContract.RoundTrip(new ResponseNotifyEventArgs(5, 200, "", body, "", 12));

            Assert.Equal(5, back.Index);
            Assert.Equal(body, back.ResponseBody);
        }

        [Fact]
        public void StatisticsAreKeyedByIndexAndOrderedByTime()
        {
            var first = new TrafficElement { Index = 1, Time = 2, FullProxyInfo = "http://proxy.local:8080", Winaddr = "w", ProxyAddress = "proxy.local" };
            var second = new TrafficElement { Index = 2, Time = 1 };
            var byTime = new List<TrafficElement> { first, second };
            byTime.Sort(new TrafficElementComparator());
            var stats = new TrafficStatisticsEventArgs { TrafficStatistic = new SortedList<long, TrafficElement> { { 1, first }, { 2, second } } };

            var back = DataContract.RoundTrip(stats).TrafficStatistic[1];

            Assert.Single(new HashSet<TrafficElement> { first, new TrafficElement { Index = 1, Time = 9 } });
            Assert.Equal(new[] { second, first }, byTime);
            Assert.Equal("http://proxy.local:8080", back.FullProxyInfo);
            Assert.Null(back.Winaddr);
            Assert.Null(back.ProxyAddress);
        }

        private static RequestNotifyEventArgs Request(string protocol, string login, string password, string address, string port)
        {
            return new RequestNotifyEventArgs(5, 1.5, "GET", "https://shop.example.com/cart", "shop.example.com", "", "", "", "",
                protocol, login, password, address, port);
        }
    }
}
