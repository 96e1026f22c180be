// Stand-in for the MetroFramework WinForms control library (no registry serves it).

using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Drawing;
using MetroFramework.Interfaces;

namespace MetroFramework.Controls
{
    /// <summary>
    /// A ring that shows Value out of Maximum as an arc in the Style colour, clockwise from the
    /// top.
    /// </summary>
    public class MetroProgressSpinner : Control, IMetroControl
    {
        private MetroColorStyle _style = MetroColorStyle.Blue;
        private MetroThemeStyle _theme = MetroThemeStyle.Light;
        private int _value;
        private int _maximum = 100;

        public MetroProgressSpinner()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public MetroColorStyle Style
        {
            get { return _style; }
            set { _style = value; Invalidate(); }
        }

        public MetroThemeStyle Theme
        {
            get { return _theme; }
            set { _theme = value; Invalidate(); }
        }

        /// <summary>Whether the spinner can take the focus.</summary>
        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }

        public int Value
        {
            get { return _value; }
            set { _value = value; Invalidate(); }
        }

        public int Maximum
        {
            get { return _maximum; }
            set { _maximum = value; Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            e.Graphics.Clear(MetroPaint.BackColor.Form(_theme));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            float fraction = _maximum > 0 ? Math.Max(0f, Math.Min(1f, (float)_value / _maximum)) : 0f;
            int size = Math.Min(ClientSize.Width, ClientSize.Height);
            if (size <= 8 || fraction <= 0f) return;

            float thickness = Math.Max(2f, size / 10f);
            RectangleF ring = new RectangleF((ClientSize.Width - size) / 2f + thickness / 2f,
                                             (ClientSize.Height - size) / 2f + thickness / 2f,
                                             size - thickness, size - thickness);

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (Pen pen = new Pen(MetroPaint.GetStyleColor(_style), thickness))
            {
                // This stub draws a still arc for Value out of Maximum, while the MetroFramework
                // spinner animates its arc while it spins.
                e.Graphics.DrawArc(pen, ring, -90f, 360f * fraction);
            }
        }
    }
}
