// Stand-in for the MetroFramework WinForms control library (no registry serves it).

using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework.Drawing
{
    /// <summary>The colours of both themes and the text layout flags the controls paint with.</summary>
    public static class MetroPaint
    {
        private static Color Pick(MetroThemeStyle theme, int dark, int light)
        {
            int v = theme == MetroThemeStyle.Dark ? dark : light;
            return Color.FromArgb(v, v, v);
        }

        public static Color GetStyleColor(MetroColorStyle style)
        {
            switch (style)
            {
                case MetroColorStyle.Teal: return Color.FromArgb(0, 170, 173);
                case MetroColorStyle.Silver: return Color.FromArgb(85, 85, 85);
                case MetroColorStyle.Red: return Color.FromArgb(209, 17, 65);
                default: return Color.FromArgb(0, 174, 219);
            }
        }

        public static class BackColor
        {
            public static Color Form(MetroThemeStyle theme) { return Pick(theme, 17, 255); }
            public static Color Button(MetroThemeStyle theme) { return Pick(theme, 34, 238); }
            public static Color TextBox(MetroThemeStyle theme) { return Pick(theme, 34, 255); }
            public static Color ProgressBar(MetroThemeStyle theme) { return Pick(theme, 38, 234); }

            /// <summary>Text box background while WithError is set.</summary>
            public static Color TextBoxError(MetroThemeStyle theme)
            {
                return theme == MetroThemeStyle.Dark ? Color.FromArgb(72, 17, 34) : Color.FromArgb(255, 220, 226);
            }
        }

        public static class BorderColor
        {
            public static Color Button(MetroThemeStyle theme) { return Pick(theme, 68, 204); }
        }

        public static class ForeColor
        {
            public static Color Form(MetroThemeStyle theme) { return Pick(theme, 255, 0); }
            public static Color Label(MetroThemeStyle theme) { return Pick(theme, 170, 0); }
            public static Color Button(MetroThemeStyle theme) { return Pick(theme, 204, 0); }
            public static Color ButtonDisabled(MetroThemeStyle theme) { return Pick(theme, 85, 136); }
            public static Color TextBox(MetroThemeStyle theme) { return Pick(theme, 204, 0); }

            public static class ProgressBar
            {
                public static Color Normal(MetroThemeStyle theme) { return Pick(theme, 170, 0); }
                public static Color Disabled(MetroThemeStyle theme) { return Pick(theme, 51, 204); }
            }
        }

        /// <summary>TextRenderer flags that place a single line of text at the given alignment.</summary>
        public static TextFormatFlags GetTextFormatFlags(ContentAlignment textAlign)
        {
            TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;

            switch (textAlign)
            {
                case ContentAlignment.TopLeft: flags |= TextFormatFlags.Top | TextFormatFlags.Left; break;
                case ContentAlignment.TopCenter: flags |= TextFormatFlags.Top | TextFormatFlags.HorizontalCenter; break;
                case ContentAlignment.TopRight: flags |= TextFormatFlags.Top | TextFormatFlags.Right; break;
                case ContentAlignment.MiddleLeft: flags |= TextFormatFlags.VerticalCenter | TextFormatFlags.Left; break;
                case ContentAlignment.MiddleCenter: flags |= TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter; break;
                case ContentAlignment.MiddleRight: flags |= TextFormatFlags.VerticalCenter | TextFormatFlags.Right; break;
                case ContentAlignment.BottomLeft: flags |= TextFormatFlags.Bottom | TextFormatFlags.Left; break;
                case ContentAlignment.BottomCenter: flags |= TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter; break;
                case ContentAlignment.BottomRight: flags |= TextFormatFlags.Bottom | TextFormatFlags.Right; break;
            }

            return flags;
        }
    }
}
