/*
 * Paints a MetroFramework progress bar with custom white text in place of the base text.
 * OnPaintForeground draws the bar without its text, then DrawProgressText adds either an override
 * string, the raw value or the percent text.
 */
using MetroFramework.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace VideoModule
{
    public class ValueChangedEventArgs : System.EventArgs
    {
        public int Value { set; get; }
    }
    public class CustomProgressBar : MetroProgressBar
    {

        protected override void OnPaintForeground(PaintEventArgs e)
        {
            // The flag is saved and forced true so the base paints no text of its own. Restoring
            // it keeps the caller's setting, which DrawProgressText then checks.
            var temp = HideProgressText;
            HideProgressText = true;
            base.OnPaintForeground(e);
            HideProgressText = temp;

            DrawProgressText(e.Graphics);
        }

        public bool PrintValue { set; get; } = true;

        public string OverrideString { set; get; } = "";

        private void DrawProgressText(Graphics graphics)
        {
            if (this.HideProgressText) return;

            if (!this.Enabled)
                MetroFramework.Drawing.MetroPaint.ForeColor.ProgressBar.Disabled(this.Theme);
            else
                MetroFramework.Drawing.MetroPaint.ForeColor.ProgressBar.Normal(this.Theme);

            // A non-empty OverrideString takes precedence over both other modes; for example,
            // "Loading" is shown instead of the value.
            if (OverrideString != "")
            {
                TextRenderer.DrawText(graphics, OverrideString, MetroFramework.MetroFonts.ProgressBar(this.FontSize, this.FontWeight), this.ClientRectangle, System.Drawing.Color.White, MetroFramework.Drawing.MetroPaint.GetTextFormatFlags(this.TextAlign));
                return;
            }


            // When PrintValue is true the raw Value is shown (for example 42); when false, the
            // base class's ProgressPercentText is shown.
            if (PrintValue)
            {
                TextRenderer.DrawText(graphics, this.Value.ToString(), MetroFramework.MetroFonts.ProgressBar(this.FontSize, this.FontWeight), this.ClientRectangle, System.Drawing.Color.White, MetroFramework.Drawing.MetroPaint.GetTextFormatFlags(this.TextAlign));

            }
            else
            {
                TextRenderer.DrawText(graphics, this.ProgressPercentText, MetroFramework.MetroFonts.ProgressBar(this.FontSize, this.FontWeight), this.ClientRectangle, System.Drawing.Color.White, MetroFramework.Drawing.MetroPaint.GetTextFormatFlags(this.TextAlign));
            }
        }
    }

}
