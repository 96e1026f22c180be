/*
 * Event data for a starting download: its file path and the remaining file count.
 */
using System;

namespace RecordingSelector
{
    public class MediaDownloadStartEventArgs : EventArgs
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
