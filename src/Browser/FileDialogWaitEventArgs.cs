/*
 * Carries a waiting file dialog request for one tab: the dialog kind, filter and default-extension
 * strings, title, starting folder, accepted types and already selected files, all fixed by the
 * constructor.
 */
using System;
using System.Runtime.Serialization;

namespace CyneRex.EventArguments.Browser
{
    [Serializable]
    [DataContract]
    public class FileDialogWaitEventArgs : EventArgs
    {

        /// <summary>
        /// The arguments come in a different order from the property declarations. The two arrays
        /// are stored as the same references, not copied, so later changes to the caller's arrays
        /// show through.
        /// </summary>
        public FileDialogWaitEventArgs(int tabId, int backendNodeId, FileDialogType dialogType, string filters, string defaultExt, string title, string initialDirectory, string[] acceptTypes, string[] selectedFiles)
        {
            TabID = tabId;
            BackendNodeId = backendNodeId;
            DialogType = dialogType;
            Filters = filters;
            DefaultExt = defaultExt;
            Title = title;
            InitialDirectory = initialDirectory;
            AcceptTypes = acceptTypes;
            SelectedFiles = selectedFiles;
        }

        [DataMember]
        public int TabID { get; private set; }

        [DataMember]
        public string Filters { get; private set; }

        [DataMember]
        public FileDialogType DialogType { get; private set; }

        [DataMember]
        public string Title { get; private set; }

        [DataMember]
        public string InitialDirectory { get; private set; }

        [DataMember]
        public string DefaultExt { get; private set; }

        [DataMember]
        public int BackendNodeId { get; private set; }

        [DataMember]
        public string[] AcceptTypes { get; private set; }

        [DataMember]
        public string[] SelectedFiles { get; private set; }
    }
}
