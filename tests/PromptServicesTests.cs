using System;
using CyneRex.EventArguments.PromptServices;
using Xunit;

namespace CyneRex.EventArguments.Tests
{
    public class PromptServicesTests
    {
        [Fact]
        public void PromptAnswersSurviveDataContractRoundTrip()
        {
            var open = DataContract.RoundTrip(new OpenDialogEventArgs("ok", "/home/a.txt"));
            var prompt = DataContract.RoundTrip(new PromptEventArgs("typed", true));
            var login = DataContract.RoundTrip(new PromptLoginAndPasswordEventArgs("user", "secret", true));

            Assert.True(DataContract.RoundTrip(new ConfirmEventArgs(true)).Answer);
            Assert.Equal("ok", open.Result);
            Assert.Equal("/home/a.txt", open.Answer);
            Assert.Equal("typed", prompt.Text);
            Assert.True(prompt.Answer);
            Assert.Equal("user", login.Login);
            Assert.Equal("secret", login.Password);
            Assert.True(login.Answer);
            Assert.True(DataContract.RoundTrip(new PromptNotificationEventArgs(true)).Answer);
        }

        [Fact]
        public void GeolocationParsesInvariantPartsWithBlanksAsZero()
        {
            var e = new PromptGeolocationEventArgs("55.7;-37.6; ;12.5", true);

            Assert.Equal(55.7, e.Latitude);
            Assert.Equal(-37.6, e.Longitude);
            Assert.Equal(0, e.Altitude);
            Assert.Equal(12.5, e.Accuracy);
            Assert.Equal(0, e.Speed);
            Assert.Equal("55.7;-37.6; ;12.5", e.Value);
            Assert.True(e.Answer);
        }

        [Fact]
        public void GeolocationRejectsCommaDecimalsAndNull()
        {
            Assert.Throws<FormatException>(() => new PromptGeolocationEventArgs("55,7;37,6", true));
            Assert.Throws<NullReferenceException>(() => new PromptGeolocationEventArgs(null, true));
        }
    }
}
