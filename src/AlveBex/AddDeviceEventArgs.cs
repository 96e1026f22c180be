/*
 * Carries the address of a discovered device for the DeviceAdded event.
 */
using System;
using System.Net;

namespace AlveBex
{
    public class AddDeviceEventArgs : EventArgs
    {
        public IPAddress Address { get; set; }
    }
    public delegate void AddDeviceEventHandler(object sender, AddDeviceEventArgs e);
}
