using System;
using CyneRex.EventArguments.Browser;
using Newtonsoft.Json;
using Xunit;

namespace CyneRex.EventArguments.Tests
{
    public class BrowserTests
    {
        [Theory]
        [InlineData(PageEventType.None, PageLoadingStatus.Error, false)]
        [InlineData(PageEventType.Complete, PageLoadingStatus.Ready, false)]
        [InlineData(PageEventType.PreComplete, PageLoadingStatus.Wait, true)]
        [InlineData(PageEventType.Interactive, PageLoadingStatus.Interactive, true)]
        [InlineData(PageEventType.Navigating, PageLoadingStatus.Busy, true)]
        [InlineData(PageEventType.AjaxNavigating, PageLoadingStatus.Busy, true)]
        [InlineData(PageEventType.AjaxComplete, PageLoadingStatus.Wait, true)]
        [InlineData(PageEventType.AdditionalNavigating, PageLoadingStatus.Busy, true)]
        [InlineData(PageEventType.AdditionalComplete, PageLoadingStatus.Wait, true)]
        [InlineData(PageEventType.FlashNavigating, PageLoadingStatus.Busy, true)]
        [InlineData(PageEventType.FlashComplete, PageLoadingStatus.Wait, true)]
        [InlineData(PageEventType.PseudoNavigating, PageLoadingStatus.Busy, true)]
        [InlineData(PageEventType.FrameNavigating, PageLoadingStatus.Busy, true)]
        public void PageEventTypeMapsToLoadingStatus(PageEventType eventType, PageLoadingStatus status, bool loading)
        {
            var e = new PageEventArgs(7, eventType);

            Assert.Equal(status, e.Status);
            Assert.Equal(loading, e.PageLoading);
        }

        [Fact]
        public void StatusAloneKeepsEventTypeNoneAndUndefinedEventTypeThrows()
        {
            var e = new PageEventArgs(7, PageLoadingStatus.Interactive);

            Assert.Equal(PageEventType.None, e.EventType);
            Assert.True(e.PageLoading);
            Assert.Throws<ArgumentOutOfRangeException>(() => new PageEventArgs(7, (PageEventType)99));
        }

        [Fact]
        public void FileDialogGoesToJsonByTypeNameAndBack()
        {
            var e = new FileDialogWaitEventArgs(3, 42, FileDialogType.SelectMultiple, "Images|*.png", ".png", "Open",
                "/home", new[] { "image/png" }, null);

            var json = JsonConvert.SerializeObject(e);
            var back = JsonConvert.DeserializeObject<FileDialogWaitEventArgs>(json);

            Assert.Contains("\"DialogType\":\"select_multiple\"", json);
            Assert.Equal(FileDialogType.SelectMultiple, back.DialogType);
            Assert.Equal(42, back.BackendNodeId);
            Assert.Equal(new[] { "image/png" }, back.AcceptTypes);
        }
    }
}
