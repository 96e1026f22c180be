/*
 * Carries a line of text for the LogOutput event of DeviceDiscovery.
 */
using System;

namespace AlveBex
{
    public class LogOutputEventArgs : EventArgs
    {
        public string Text { get; set; }
    }
    public delegate void LogOutputEventHandler(object sender, LogOutputEventArgs e);
}
