using System;
using System.Windows.Forms;

namespace CameraControl
{
    public static class DelegateExpansion

    {
        /// <summary>
        /// Invokes the handler on its control's UI thread when that is required, otherwise directly
        /// on the calling thread.
        /// </summary>
        public static object CrossInvoke(this Delegate delgt, object sender, EventArgs e)
        {
            // Only the target of the last subscriber is checked; either way every subscriber runs.
            Control Target = delgt.Target as Control;

            if ((Target != null) && (Target.InvokeRequired == true))
                return Target.Invoke(delgt, new object[] { sender, e });
            return delgt.DynamicInvoke(sender, e);
        }

    }

}
