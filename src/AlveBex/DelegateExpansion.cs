using System.Windows.Forms;

namespace AlveBex
{
    public static class DelegateExpansion
    {
        /// <summary>
        /// Method to invoke any subscriber from the correct thread so GUI is updatable.
        /// </summary>
        public static object CrossInvoke(this System.Delegate delgt, object sender, System.EventArgs e)
        {
            if (delgt.Target is Control && ((Control)delgt.Target).InvokeRequired)
            {
                // Invoke blocks the calling timer thread until the form's thread has run the
                // handler.
                return ((Control)delgt.Target).Invoke(delgt, sender, e);
            }
            else
            {
                // Non-control subscribers run on the calling timer thread.
                return delgt.DynamicInvoke(sender, e);
            }
        }
    }
}
