using System;

namespace VideoPlayer
{
    /// <summary>
    /// Event data for the stream starting to play.
    /// </summary>
    public class PlayStreamEventArgs : EventArgs
    {
        public bool IsPlaying
        {
            get;
            set;
        }
    }
}
