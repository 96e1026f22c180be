/*
 * Event data for a failed download: its file path and the remaining file count.
 */
using System;

namespace RecordingSelector
{
    public class MediaDownloadFailEventArgs : EventArgs
    {
        public string DownloadFilePath
        {
            get;
            set;
        }

        public int FilesRemaining
        {
            get;
            set;
        }
    }
}
