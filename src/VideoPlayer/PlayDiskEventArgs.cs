using System;

namespace VideoPlayer
{
    /// <summary>
    /// Event data for a queued file starting to play.
    /// </summary>
    public class PlayDiskEventArgs : EventArgs
    {
        public bool IsPlaying
        {
            get;
            set;
        }
    }
}
