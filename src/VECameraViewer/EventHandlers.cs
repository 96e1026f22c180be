/*
 * Declares two delegate types for events: one passing plain EventArgs, one passing
 * ValueChangedEventArgs.
 */
using System;
using System.Windows.Forms;
using MetroFramework;
using VideoModule;
using AlveBex;

namespace VE_Camera_Viewer
{
    public delegate void RemovedDeviceEventHandler(object sender, EventArgs e);

    public delegate void ValueChangedEventHandler(object sender, ValueChangedEventArgs e);

}
