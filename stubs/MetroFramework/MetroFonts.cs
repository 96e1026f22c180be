// Stand-in for the MetroFramework WinForms control library (no registry serves it).

using System.Collections.Generic;
using System.Drawing;

namespace MetroFramework
{
    /// <summary>
    /// Fonts of the controls, sized in pixels. Each font is made once and kept, since callers ask
    /// for one on every paint.
    /// </summary>
    public static class MetroFonts
    {
        private static readonly Dictionary<string, Font> Cache = new Dictionary<string, Font>();

        private static Font Get(float size, string family, FontStyle style)
        {
            string key = family + "|" + size + "|" + style;
            lock (Cache)
            {
                Font font;
                if (!Cache.TryGetValue(key, out font))
                {
                    font = new Font(family, size, style, GraphicsUnit.Pixel);
                    Cache[key] = font;
                }
                return font;
            }
        }

        private static Font Get(float size, int weight)
        {
            // weight: 0 light, 1 regular, 2 bold
            if (weight == 0) return Get(size, "Segoe UI Light", FontStyle.Regular);
            return Get(size, "Segoe UI", weight == 2 ? FontStyle.Bold : FontStyle.Regular);
        }

        public static Font Button(MetroButtonSize size, MetroButtonWeight weight)
        {
            float px = size == MetroButtonSize.Small ? 11f : size == MetroButtonSize.Medium ? 13f : 16f;
            return Get(px, weight == MetroButtonWeight.Bold ? 2 : 1);
        }

        public static Font Label(MetroLabelSize size, MetroLabelWeight weight)
        {
            float px = size == MetroLabelSize.Small ? 12f : size == MetroLabelSize.Medium ? 14f : 18f;
            return Get(px, (int)weight);
        }

        public static Font ProgressBar(MetroProgressBarSize size, MetroProgressBarWeight weight)
        {
            float px = size == MetroProgressBarSize.Small ? 11f : size == MetroProgressBarSize.Medium ? 14f : 18f;
            return Get(px, (int)weight);
        }

        /// <summary>Font of the text box text and of the form header.</summary>
        public static Font Default(float size)
        {
            return Get(size, "Segoe UI", FontStyle.Regular);
        }
    }
}
