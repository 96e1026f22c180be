// Stand-in for the MetroFramework WinForms control library (no registry serves it).

using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Drawing;
using MetroFramework.Interfaces;

namespace MetroFramework.Controls
{
    /// <summary>
    /// A horizontal bar filled in the Style colour from Minimum to Value, with the percentage
    /// written on it unless HideProgressText is set. Derived bars override OnPaintForeground.
    /// </summary>
    public class MetroProgressBar : Control, IMetroControl
    {
        private MetroColorStyle _style = MetroColorStyle.Blue;
        private MetroThemeStyle _theme = MetroThemeStyle.Light;
        private int _value;
        private int _minimum;
        private int _maximum = 100;

        public MetroProgressBar()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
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

        public MetroProgressBarSize FontSize { get; set; } = MetroProgressBarSize.Medium;

        public MetroProgressBarWeight FontWeight { get; set; } = MetroProgressBarWeight.Light;

        public ContentAlignment TextAlign { get; set; } = ContentAlignment.MiddleCenter;

        /// <summary>
        /// Read at paint time; setting it does not repaint, since derived bars flip it around
        /// their base.OnPaintForeground call.
        /// </summary>
        public bool HideProgressText { get; set; }

        public int Minimum
        {
            get { return _minimum; }
            set { _minimum = value; Invalidate(); }
        }

        public int Maximum
        {
            get { return _maximum; }
            set { _maximum = value; Invalidate(); }
        }

        /// <summary>Kept within Minimum..Maximum.</summary>
        public int Value
        {
            get { return _value; }
            set { _value = Math.Max(_minimum, Math.Min(_maximum, value)); Invalidate(); }
        }

        /// <summary>Share of the range that Value has reached, 0 to 1.</summary>
        private double Fraction
        {
            get
            {
                if (_maximum <= _minimum) return 0;
                return Math.Max(0, Math.Min(1, (double)(_value - _minimum) / (_maximum - _minimum)));
            }
        }

        /// <summary>The percentage as it is written on the bar, for example "42%".</summary>
        public string ProgressPercentText
        {
            get { return (int)Math.Round(Fraction * 100) + "%"; }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            e.Graphics.Clear(MetroPaint.BackColor.ProgressBar(_theme));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            OnPaintForeground(e);
        }

        /// <summary>Draws the filled part and, unless HideProgressText is set, the percentage.</summary>
        protected virtual void OnPaintForeground(PaintEventArgs e)
        {
            Color fill = Enabled ? MetroPaint.GetStyleColor(_style) : MetroPaint.ForeColor.ProgressBar.Disabled(_theme);
            int width = (int)(ClientRectangle.Width * Fraction);
            using (SolidBrush brush = new SolidBrush(fill))
            {
                e.Graphics.FillRectangle(brush, 0, 0, width, ClientRectangle.Height);
            }

            if (HideProgressText) return;

            Color text = Enabled ? MetroPaint.ForeColor.ProgressBar.Normal(_theme) : MetroPaint.ForeColor.ProgressBar.Disabled(_theme);
            TextRenderer.DrawText(e.Graphics, ProgressPercentText, MetroFonts.ProgressBar(FontSize, FontWeight), ClientRectangle, text, MetroPaint.GetTextFormatFlags(TextAlign));
        }
    }
}
