using System;
using System.Drawing;
using System.Windows.Forms;

namespace VideoPlayer
{
    /// <summary>
    /// Event data for a click on the player, with the size of the area clicked.
    /// </summary>
    public class PlayerMouseClickEventArgs : EventArgs
    {
        public MouseEventArgs MouseArgs
        {
            get;
            set;
        }

        public Size ControlSize
        {
            get;
            set;
        }
    }
}
