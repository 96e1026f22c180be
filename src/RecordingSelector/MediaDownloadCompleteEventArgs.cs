/*
 * Event data for a finished download: its file path and the remaining file count.
 */
using System;

namespace RecordingSelector
{
    public class MediaDownloadCompleteEventArgs : EventArgs
    {
        public String DownloadFilePath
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
