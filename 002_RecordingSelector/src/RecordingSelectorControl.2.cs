using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RecordingSelector
{
    public partial class RecordingSelectorControl : UserControl
    {
        /// <summary>
        /// One process-wide sync target; Execute needs Init called first and returns without
        /// waiting for the action.
        /// </summary>
        private class UISync
        {
            private static ISynchronizeInvoke Sync;

            public static void Init(ISynchronizeInvoke sync)
            {
                Sync = sync;
            }

            public static void Execute(Action action)
            {
                Sync.BeginInvoke(action, null);
            }
        }
    }
}
