/*
 * Carries a device address for the AlarmRaised event of DeviceDiscovery.
 */
using System;
using System.Net;

namespace AlveBex
{
    public class AlarmRaisedEventArgs : EventArgs
    {
        public IPAddress Address { get; set; }
    }
    public delegate void AlarmRaisedEventHandler(object sender, AlarmRaisedEventArgs e);
}
