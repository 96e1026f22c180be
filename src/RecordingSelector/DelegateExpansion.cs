using System;
using System.Windows.Forms;

namespace RecordingSelector
{
    public static class DelegateExpansion
    {
        /// <summary>
        /// Calls an event delegate with (sender, e) and returns its result; Control.Invoke blocks
        /// until the UI thread has run it.
        /// </summary>
        public static Object CrossInvoke(this Delegate delgt, object sender, EventArgs e)
        {
            // If the target is a control that requires an invoke, marshal the call to its thread
            if (delgt.Target is Control && ((Control)delgt.Target).InvokeRequired)
            {
                return ((Control)delgt.Target).Invoke(delgt, new object[] { sender, e });
            }
            else
            {
                // Runs on the caller's thread; handler exceptions arrive wrapped in
                // TargetInvocationException.
                return delgt.DynamicInvoke(sender, e);
            }
        }
    }
}
