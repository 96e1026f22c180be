/*
 * Stores one ISynchronizeInvoke through Init and queues actions on it through BeginInvoke without
 * waiting; Execute needs Init to have run first.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace VideoPlayer
{
    public partial class VideoPlayerDisplay
    {
        class UISync
        {
            private static ISynchronizeInvoke Sync;
            public static void Init(ISynchronizeInvoke sync) { Sync = sync; }
            public static void Execute(Action action)
            {
                Sync.BeginInvoke(action, null);
            }
        }
    }
}
