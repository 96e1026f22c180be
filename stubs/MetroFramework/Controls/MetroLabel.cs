// Stand-in for the MetroFramework WinForms control library (no registry serves it).

using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Drawing;
using MetroFramework.Interfaces;

namespace MetroFramework.Controls
{
    /// <summary>
    /// A Label in the theme colours. BackColor and ForeColor are the ones given only with
    /// UseCustomBackColor and UseCustomForeColor; UseStyleColors draws the text in the Style colour.
    /// </summary>
    public class MetroLabel : Label, IMetroControl
    {
        private MetroColorStyle _style = MetroColorStyle.Blue;
        private MetroThemeStyle _theme = MetroThemeStyle.Light;
        private bool _useCustomBackColor;
        private bool _useCustomForeColor;
        private bool _useStyleColors;
        private MetroLabelSize _fontSize = MetroLabelSize.Medium;
        private MetroLabelWeight _fontWeight = MetroLabelWeight.Light;

        public MetroLabel()
        {
            UpdateLook();
        }

        public MetroColorStyle Style
        {
            get { return _style; }
            set { _style = value; UpdateLook(); }
        }

        public MetroThemeStyle Theme
        {
            get { return _theme; }
            set { _theme = value; UpdateLook(); }
        }

        public bool UseCustomBackColor
        {
            get { return _useCustomBackColor; }
            set { _useCustomBackColor = value; UpdateLook(); }
        }

        public bool UseCustomForeColor
        {
            get { return _useCustomForeColor; }
            set { _useCustomForeColor = value; UpdateLook(); }
        }

        public bool UseStyleColors
        {
            get { return _useStyleColors; }
            set { _useStyleColors = value; UpdateLook(); }
        }

        public MetroLabelSize FontSize
        {
            get { return _fontSize; }
            set { _fontSize = value; UpdateLook(); }
        }

        public MetroLabelWeight FontWeight
        {
            get { return _fontWeight; }
            set { _fontWeight = value; UpdateLook(); }
        }

        public override Color BackColor
        {
            get { return _useCustomBackColor ? base.BackColor : MetroPaint.BackColor.Form(_theme); }
            set { base.BackColor = value; }
        }

        public override Color ForeColor
        {
            get
            {
                if (_useCustomForeColor) return base.ForeColor;
                if (_useStyleColors) return MetroPaint.GetStyleColor(_style);
                return MetroPaint.ForeColor.Label(_theme);
            }
            set { base.ForeColor = value; }
        }

        /// <summary>
        /// The text is drawn unclipped, so it still shows in rows shorter than the font's line.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // In this stub a disabled label is drawn in the theme's plain label colour, the same
            // as an enabled label without custom or style colours. MetroFramework instead uses a
            // separate disabled label colour.
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : MetroPaint.ForeColor.Label(_theme), MetroPaint.GetTextFormatFlags(TextAlign) | TextFormatFlags.NoClipping | TextFormatFlags.NoPadding);
        }

        private void UpdateLook()
        {
            Font = MetroFonts.Label(_fontSize, _fontWeight);
            OnBackColorChanged(EventArgs.Empty);
            OnForeColorChanged(EventArgs.Empty);
            Invalidate();
        }
    }
}
