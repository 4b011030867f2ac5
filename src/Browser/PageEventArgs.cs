/*
 * Reports the loading state of the page identified by Id, as a coarse PageLoadingStatus and, when
 * known, the finer PageEventType that caused it. One constructor takes the status directly and
 * leaves EventType as None; the other derives Status from the event type. Url is the only property
 * that can be set after construction.
 */
using System;
using System.Runtime.Serialization;


namespace CyneRex.EventArguments.Browser
{
    [Serializable]
    public enum PageEventType
    {
        None,
        Complete,
        PreComplete,
        Interactive,
        Navigating,
        AjaxNavigating,
        AjaxComplete,
        AdditionalNavigating,
        AdditionalComplete,
        FlashNavigating,
        FlashComplete,
        PseudoNavigating,
        FrameNavigating
    }
    [Serializable]
    public enum PageLoadingStatus
    {
        Ready,
        Wait,
        Interactive,
        Busy,
        Error
    }

    [Serializable]
    [DataContract]
    public class PageEventArgs : EventArgs
    {
        /// <summary>
        /// EventType is None here, even though the other constructor maps None to Error, so Status
        /// and EventType need not agree.
        /// </summary>
        public PageEventArgs(int id, PageLoadingStatus status)
        {
            Id = id;
            Status = status;
            EventType = PageEventType.None;
        }

        /// <summary>
        /// Maps each event type to a status: Complete gives Ready, Interactive gives Interactive,
        /// PreComplete and the Ajax, Additional and Flash completes give Wait, every Navigating
        /// kind gives Busy, and None gives Error. For example, AjaxComplete yields Wait, so
        /// PageLoading stays true.
        /// </summary>
        public PageEventArgs(int id, PageEventType eventType)
        {
            Id = id;
            EventType = eventType;

            switch (eventType)
            {
                case PageEventType.None:
                    Status = PageLoadingStatus.Error;
                    break;
                case PageEventType.Complete:
                    Status = PageLoadingStatus.Ready;
                    break;
                case PageEventType.PreComplete:
                    Status = PageLoadingStatus.Wait;
                    break;
                case PageEventType.Interactive:
                    Status = PageLoadingStatus.Interactive;
                    break;
                case PageEventType.Navigating:
                    Status = PageLoadingStatus.Busy;
                    break;
                case PageEventType.AjaxNavigating:
                    Status = PageLoadingStatus.Busy;
                    break;
                case PageEventType.AjaxComplete:
                    Status = PageLoadingStatus.Wait;
                    break;
                case PageEventType.AdditionalNavigating:
                    Status = PageLoadingStatus.Busy;
                    break;
                case PageEventType.AdditionalComplete:
                    Status = PageLoadingStatus.Wait;
                    break;
                case PageEventType.FlashNavigating:
                    Status = PageLoadingStatus.Busy;
                    break;
                case PageEventType.FlashComplete:
                    Status = PageLoadingStatus.Wait;
                    break;
                case PageEventType.PseudoNavigating:
                    Status = PageLoadingStatus.Busy;
                    break;
                case PageEventType.FrameNavigating:
                    Status = PageLoadingStatus.Busy;
                    break;
                default:

                    // Reached only for values outside the declared members, such as an integer
                    // cast to PageEventType.
                    throw new ArgumentOutOfRangeException("eventType", eventType, null);
            }
        }

        [DataMember]
        public int Id { get; private set; }

        [DataMember]
        public PageLoadingStatus Status { get; private set; }

        [DataMember]
        public PageEventType EventType { get; private set; }

        [DataMember]
        public string Url { get; set; }

        /// <summary>
        /// True for Wait, Interactive and Busy; false only for Ready and Error, so an Error status
        /// also counts as not loading.
        /// </summary>
        public bool PageLoading
        {
            get
            {
                return Status != PageLoadingStatus.Ready && Status != PageLoadingStatus.Error;
            }
        }

    }
}
