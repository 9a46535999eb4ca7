using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Welroria.Business.Workflows
{
    /// <summary>
    /// Written for this build from its callers: fits the font of a label, button or text box to
    /// its text, the largest size at which the text still fits the control. Sizes found are kept
    /// by text length and control size (QFontProperty), so a refit of the same shape costs nothing.
    /// </summary>
    public static class LabelAutoFontCalculator
    {
        private static readonly List<QFontProperty> Sizes = new List<QFontProperty>();

        /// <summary>
        /// Fits and sets the control's font; with wordWrap the text may break over lines.
        /// </summary>
        public static Font Run(Control control, bool wordWrap = false)
        {
            return Run(control, 72, wordWrap);
        }

        /// <summary>
        /// Fits and sets the control's font, at most maxFontSize points.
        /// </summary>
        public static Font Run(Control control, int maxFontSize, bool wordWrap = false)
        {
            string text = control.Text ?? "";
            int width = Math.Max(1, control.ClientSize.Width - control.Padding.Horizontal);
            int height = Math.Max(1, control.ClientSize.Height - control.Padding.Vertical);
            QFontProperty known = Sizes.FirstOrDefault(x => x.Length == text.Length && x.Width == width && x.Height == height && x.FontSize <= maxFontSize);
            float size = known != null ? known.FontSize : Fit(control, text, width, height, maxFontSize, wordWrap);
            if (known == null)
            {
                Sizes.Add(new QFontProperty { Length = text.Length, Width = width, Height = height, FontSize = size });
            }
            Font font = new Font(control.Font.FontFamily, size, control.Font.Style);
            control.Font = font;
            return font;
        }

        private static float Fit(Control control, string text, int width, int height, int maxFontSize, bool wordWrap)
        {
            if (text.Length == 0)
            {
                return Math.Min(control.Font.Size, maxFontSize);
            }
            TextFormatFlags flags = wordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine;
            float size = maxFontSize;
            for (; size > 6; size -= 0.5f)
            {
                using (Font font = new Font(control.Font.FontFamily, size, control.Font.Style))
                {
                    Size needed = TextRenderer.MeasureText(text, font, new Size(width, wordWrap ? int.MaxValue : height), flags);
                    if (needed.Width <= width && needed.Height <= height)
                    {
                        break;
                    }
                }
            }
            return size;
        }
    }
}
