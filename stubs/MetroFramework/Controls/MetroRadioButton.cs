// Stand-in for the MetroFramework WinForms control library (no registry serves it).

using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Drawing;
using MetroFramework.Interfaces;

namespace MetroFramework.Controls
{
    /// <summary>A RadioButton in the theme colours.</summary>
    public class MetroRadioButton : RadioButton, IMetroControl
    {
        private MetroColorStyle _style = MetroColorStyle.Blue;
        private MetroThemeStyle _theme = MetroThemeStyle.Light;

        public MetroRadioButton()
        {
            Font = MetroFonts.Label(MetroLabelSize.Small, MetroLabelWeight.Regular);
        }

        public MetroColorStyle Style
        {
            get { return _style; }
            // Style changes nothing that is drawn, because this stub keeps the standard
            // RadioButton painting, whereas MetroFramework paints the radio check in the Style
            // colour.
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

        /// <summary>Whether the radio button can take the focus.</summary>
        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }

        public override Color BackColor
        {
            get { return MetroPaint.BackColor.Form(_theme); }
            set { base.BackColor = value; }
        }

        public override Color ForeColor
        {
            get { return MetroPaint.ForeColor.Label(_theme); }
            set { base.ForeColor = value; }
        }
    }
}
