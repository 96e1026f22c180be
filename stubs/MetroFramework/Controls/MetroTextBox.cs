// Stand-in for the MetroFramework WinForms control library (no registry serves it).

using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Drawing;
using MetroFramework.Interfaces;

namespace MetroFramework.Controls
{
    /// <summary>
    /// A TextBox in the theme colours. WithError marks the box with the error background until it
    /// is cleared. CustomButton is a small button at the box's right edge, hidden unless shown.
    /// </summary>
    public class MetroTextBox : TextBox, IMetroControl
    {
        private MetroColorStyle _style = MetroColorStyle.Blue;
        private MetroThemeStyle _theme = MetroThemeStyle.Light;
        private bool _withError;

        public MetroTextBox()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Font = MetroFonts.Default(12f);
            CustomButton = new MetroButton();
            CustomButton.Visible = false;
            Controls.Add(CustomButton);
        }

        public MetroButton CustomButton { get; private set; }

        public Color WaterMarkColor { get; set; }

        public Font WaterMarkFont { get; set; }

        public MetroColorStyle Style
        {
            get { return _style; }
            set { _style = value; Invalidate(); }
        }

        public MetroThemeStyle Theme
        {
            get { return _theme; }
            set { _theme = value; UpdateColors(); }
        }

        public bool WithError
        {
            get { return _withError; }
            set { _withError = value; UpdateColors(); }
        }

        /// <summary>Whether the text box can take the focus.</summary>
        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }

        public override Color BackColor
        {
            get { return _withError ? MetroPaint.BackColor.TextBoxError(_theme) : MetroPaint.BackColor.TextBox(_theme); }
            set { base.BackColor = value; }
        }

        public override Color ForeColor
        {
            get { return MetroPaint.ForeColor.TextBox(_theme); }
            set { base.ForeColor = value; }
        }

        private void UpdateColors()
        {
            OnBackColorChanged(EventArgs.Empty);
            OnForeColorChanged(EventArgs.Empty);
            Invalidate();
        }
    }
}
