// Stand-in for the MetroFramework WinForms control library (no registry serves it).

using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Drawing;
using MetroFramework.Interfaces;

namespace MetroFramework.Forms
{
    /// <summary>
    /// A borderless Form in the theme colours with a Style-coloured stripe along its top edge and,
    /// with DisplayHeader, its Text written as a header. It is moved by dragging the area above
    /// its content (Padding.Top) and, when Resizable, resized by dragging its bottom-right corner.
    /// With ControlBox, a close box in the top-right corner closes it.
    /// </summary>
    public class MetroForm : Form, IMetroControl
    {
        private const int StripeHeight = 5;
        private const int GripSize = 12;

        private MetroColorStyle _style = MetroColorStyle.Blue;
        private MetroThemeStyle _theme = MetroThemeStyle.Light;
        private bool _displayHeader = true;

        private bool _moving;
        private bool _resizing;
        private Point _dragStart;
        private Point _startLocation;
        private Size _startSize;

        public MetroForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public MetroColorStyle Style
        {
            get { return _style; }
            set { _style = value; Invalidate(); }
        }

        public MetroThemeStyle Theme
        {
            get { return _theme; }
            set
            {
                _theme = value;
                OnBackColorChanged(EventArgs.Empty);
                OnForeColorChanged(EventArgs.Empty);
                Invalidate();
            }
        }

        public bool DisplayHeader
        {
            get { return _displayHeader; }
            set { _displayHeader = value; Invalidate(); }
        }

        public bool Resizable { get; set; } = true;

        public override Color BackColor
        {
            get { return MetroPaint.BackColor.Form(_theme); }
            set { base.BackColor = value; }
        }

        public override Color ForeColor
        {
            get { return MetroPaint.ForeColor.Form(_theme); }
            set { base.ForeColor = value; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            using (SolidBrush stripe = new SolidBrush(MetroPaint.GetStyleColor(_style)))
            {
                e.Graphics.FillRectangle(stripe, 0, 0, ClientSize.Width, StripeHeight);
            }

            // Only a close box is drawn, so MinimizeBox and MaximizeBox show no buttons in this
            // stub, whereas MetroFramework adds minimize and maximize buttons for them.
            if (ControlBox)
            {
                TextRenderer.DrawText(e.Graphics, "\u00D7", MetroFonts.Default(18f), CloseBox, ForeColor,
                                      TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }

            if (_displayHeader)
            {
                Rectangle header = new Rectangle(20, 20, ClientSize.Width - 40, 40);
                TextRenderer.DrawText(e.Graphics, Text, MetroFonts.Default(24f), header, ForeColor,
                                      TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.EndEllipsis);
            }
        }

        private Rectangle CloseBox
        {
            get { return new Rectangle(ClientSize.Width - 30, StripeHeight, 25, 20); }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && ControlBox && CloseBox.Contains(e.Location))
            {
                Close();
                return;
            }
            if (e.Button != MouseButtons.Left || WindowState != FormWindowState.Normal) return;

            _resizing = Resizable && e.X >= ClientSize.Width - GripSize && e.Y >= ClientSize.Height - GripSize;
            _moving = !_resizing && e.Y < Padding.Top;
            _dragStart = Control.MousePosition;
            _startLocation = Location;
            _startSize = Size;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Point now = Control.MousePosition;
            int dx = now.X - _dragStart.X;
            int dy = now.Y - _dragStart.Y;

            if (_moving) Location = new Point(_startLocation.X + dx, _startLocation.Y + dy);
            else if (_resizing) Size = new Size(_startSize.Width + dx, _startSize.Height + dy);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _moving = false;
            _resizing = false;
        }
    }
}
