/*
 * Extends a Metro progress bar so that its text can be a fixed override string, the current value
 * shifted by an offset with a prefix and suffix, or the stock percentage text. OnPaintForeground
 * lets the base class paint the bar with its text hidden, then DrawProgressText draws the chosen
 * string on top. The five properties are plain fields that are read on each paint.
 * ValueChangedEventArgs only carries an integer.
 */
using MetroFramework;
using MetroFramework.Drawing;
using MetroFramework.Interfaces;
using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;

namespace VE_Camera_Viewer
{
    public class ValueChangedEventArgs : EventArgs
    {
        public int Value { get; set; }
    }
    
    public class CustomProgressBar : MetroProgressBar
    {
        private bool _printValue = true;
        public bool PrintValue
        {
            get { return _printValue; }
            set { _printValue = value; }
        }
        
        private string _overrideString = "";
        public string OverrideString
        {
            get { return _overrideString; }
            set { _overrideString = value; }
        }
        
        /// <summary>
        /// The offset is added to Value only for the printed text, so the bar's fill still follows
        /// the raw Value.
        /// </summary>
        private int _displayOffset = 0;
        public int DisplayOffset
        {
            get { return _displayOffset; }
            set { _displayOffset = value; }
        }

        private string _displaySuffix = "";

        public string DisplaySuffix
        {
            get { return _displaySuffix; }
            set { _displaySuffix = value; }
        }

        private string _displayPrefix = "";

        public string DisplayPrefix
        {
            get { return _displayPrefix; }
            set { _displayPrefix = value; }
        }

        protected override void OnPaintForeground(PaintEventArgs e)
        {
            // The flag is forced on during the base paint so that the base pass runs with its text
            // hidden. It is then restored so DrawProgressText still honours the caller's own
            // setting.
            bool original = this.HideProgressText;
            this.HideProgressText = true;
            base.OnPaintForeground(e);
            this.HideProgressText = original;

            DrawProgressText(e.Graphics);
        }

        /// <summary>
        /// A non-empty OverrideString takes priority even when PrintValue is true. For example,
        /// with Value 40, DisplayOffset 10, DisplayPrefix "T=" and DisplaySuffix "C", the bar reads
        /// "T=50C".
        /// </summary>
        private void DrawProgressText(Graphics graphics)
        {
            if (HideProgressText) return;

            Color color;
            if (!Enabled)
            {
                color = MetroPaint.ForeColor.ProgressBar.Disabled(Theme);
            }
            else
            {
                color = MetroPaint.ForeColor.ProgressBar.Normal(Theme);
            }
            
            //OverrideString, if it is not empty, will be printed with the color 170,170,170
            if(OverrideString != "") TextRenderer.DrawText(graphics, OverrideString, MetroFonts.ProgressBar(FontSize, FontWeight), ClientRectangle, Color.FromArgb(170,170,170), MetroPaint.GetTextFormatFlags(TextAlign));
            
            //if PrintValue is true, it will print the value with the prefix, suffix and offset
            else if(PrintValue) TextRenderer.DrawText(graphics, DisplayPrefix+(Value + DisplayOffset)+DisplaySuffix, MetroFonts.ProgressBar(FontSize, FontWeight), ClientRectangle, Color.FromArgb(170,170,170), MetroPaint.GetTextFormatFlags(TextAlign));
            
            //in any other case, it will print the original percentage text string
            else TextRenderer.DrawText(graphics, ProgressPercentText, MetroFonts.ProgressBar(FontSize, FontWeight), ClientRectangle, Color.FromArgb(170,170,170), MetroPaint.GetTextFormatFlags(TextAlign));
            
        }
    }
}
