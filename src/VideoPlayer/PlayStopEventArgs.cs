using System;

namespace VideoPlayer
{
    /// <summary>
    /// Event data for a playing stream or file having stopped.
    /// </summary>
    public class PlayStopEventArgs : EventArgs
    {
        public bool IsStopped
        {
            get;
            set;
        }
    }
}
