// Stand-in for the MetroFramework WinForms control library (no registry serves it).

using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Drawing;
using MetroFramework.Interfaces;

namespace MetroFramework.Controls
{
    /// <summary>
    /// A flat Button in the theme colours. BackColor is the one given only with
    /// UseCustomBackColor; ForeColor always follows the theme.
    /// </summary>
    public class MetroButton : Button, IMetroControl
    {
        private MetroColorStyle _style = MetroColorStyle.Blue;
        private MetroThemeStyle _theme = MetroThemeStyle.Light;
        private bool _useCustomBackColor;
        private MetroButtonSize _fontSize = MetroButtonSize.Small;
        private MetroButtonWeight _fontWeight = MetroButtonWeight.Bold;

        public MetroButton()
        {
            FlatStyle = FlatStyle.Flat;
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

        public MetroButtonSize FontSize
        {
            get { return _fontSize; }
            set { _fontSize = value; UpdateLook(); }
        }

        public MetroButtonWeight FontWeight
        {
            get { return _fontWeight; }
            set { _fontWeight = value; UpdateLook(); }
        }

        /// <summary>Whether the focus rectangle is drawn while the button has the focus.</summary>
        public bool DisplayFocus { get; set; }

        /// <summary>Whether the button can take the focus.</summary>
        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }

        protected override bool ShowFocusCues
        {
            get { return DisplayFocus && base.ShowFocusCues; }
        }

        public override Color BackColor
        {
            get { return _useCustomBackColor ? base.BackColor : MetroPaint.BackColor.Button(_theme); }
            set { base.BackColor = value; }
        }

        public override Color ForeColor
        {
            get { return MetroPaint.ForeColor.Button(_theme); }
            set { base.ForeColor = value; }
        }

        private bool _hover;

        protected override void OnMouseEnter(EventArgs e)
        {
            _hover = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _hover = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Painted here on top of the background, with the text unclipped, so it still shows in
        /// rows shorter than the font's line.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The hover colour is laid over the background image, so the image still shows.
            if (_hover && Enabled)
            {
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(160, FlatAppearance.MouseOverBackColor)))
                    e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, FlatAppearance.BorderColor, ButtonBorderStyle.Solid);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : MetroPaint.ForeColor.ButtonDisabled(_theme), MetroPaint.GetTextFormatFlags(TextAlign) | TextFormatFlags.NoClipping | TextFormatFlags.NoPadding);
        }

        private void UpdateLook()
        {
            Font = MetroFonts.Button(_fontSize, _fontWeight);
            FlatAppearance.BorderColor = MetroPaint.BorderColor.Button(_theme);
            FlatAppearance.MouseOverBackColor = MetroPaint.GetStyleColor(_style);
            OnBackColorChanged(EventArgs.Empty);
            OnForeColorChanged(EventArgs.Empty);
            Invalidate();
        }
    }
}
