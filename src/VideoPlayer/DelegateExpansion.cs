using System;
using System.Windows.Forms;

namespace VideoPlayer
{
    public static class DelegateExpansion
    {
        /// <summary>
        /// Method to invoke any subscriber from the correct thread so GUI is updatable.
        /// </summary>
        public static Object CrossInvoke(this Delegate delgt, object sender, EventArgs e)
        {
            // If the target is a control that requires an invoke, marshal the call to its thread
            if (delgt.Target is Control && ((Control)delgt.Target).InvokeRequired)
            {
                // Invoke blocks the player thread until the UI thread has run the handler.
                return ((Control)delgt.Target).Invoke(delgt, new object[] { sender, e });
            }
            else
            {
                // Non-control subscribers run on the player thread.
                return delgt.DynamicInvoke(sender, e);
            }
        }
    }
}
