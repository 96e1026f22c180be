/*
 * Carries the address of a device that stopped announcing, for the DeviceRemoved event.
 */
using System;
using System.Net;

namespace AlveBex
{
    public class RemovedDeviceEventArgs : EventArgs
    {
        public IPAddress Address { get; set; }
    }
    public delegate void RemovedDeviceEventHandler(object sender, RemovedDeviceEventArgs e);
}
