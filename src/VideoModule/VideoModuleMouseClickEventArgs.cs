/*
 * Packages a Windows Forms mouse event with a control size and a device IP address.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace VideoModule
{
    public class VideoModuleMouseClickEventArgs : EventArgs
    {
        public MouseEventArgs MouseArgs { get; set; }
        public Size ControlSize { get; set; }
        public IPAddress DeviceAddress { get; set; }
    }
}
