// Stand-in for the MetroFramework UI library (not served by NuGet): the style colours and the
// "Segoe UI" pixel fonts that the Metro controls take from their FontSize/FontWeight settings.

using System.Drawing;

namespace MetroFramework
{
    public static class MetroColors
    {
        public static Color Black { get { return Color.FromArgb(0, 0, 0); } }
        public static Color White { get { return Color.FromArgb(255, 255, 255); } }
        public static Color Silver { get { return Color.FromArgb(85, 85, 85); } }
        public static Color Blue { get { return Color.FromArgb(0, 174, 219); } }
        public static Color Green { get { return Color.FromArgb(0, 177, 89); } }
        public static Color Lime { get { return Color.FromArgb(142, 188, 0); } }
        public static Color Teal { get { return Color.FromArgb(0, 170, 173); } }
        public static Color Orange { get { return Color.FromArgb(243, 119, 53); } }
        public static Color Brown { get { return Color.FromArgb(165, 81, 0); } }
        public static Color Pink { get { return Color.FromArgb(231, 113, 189); } }
        public static Color Magenta { get { return Color.FromArgb(255, 0, 148); } }
        public static Color Purple { get { return Color.FromArgb(124, 65, 153); } }
        public static Color Red { get { return Color.FromArgb(209, 17, 65); } }
        public static Color Yellow { get { return Color.FromArgb(255, 196, 37); } }

        /// <summary>The colour of a style; Default is Blue, as in the library.</summary>
        internal static Color Of(MetroColorStyle style)
        {
            switch (style)
            {
                case MetroColorStyle.Black: return Black;
                case MetroColorStyle.White: return White;
                case MetroColorStyle.Silver: return Silver;
                case MetroColorStyle.Green: return Green;
                case MetroColorStyle.Lime: return Lime;
                case MetroColorStyle.Teal: return Teal;
                case MetroColorStyle.Orange: return Orange;
                case MetroColorStyle.Brown: return Brown;
                case MetroColorStyle.Pink: return Pink;
                case MetroColorStyle.Magenta: return Magenta;
                case MetroColorStyle.Purple: return Purple;
                case MetroColorStyle.Red: return Red;
                case MetroColorStyle.Yellow: return Yellow;
                default: return Blue;
            }
        }
    }

    /// <summary>
    /// Metro fonts are "Segoe UI" in pixels: Small 12, Medium 14, Tall 18 (buttons 11/13/16).
    /// A positive FontSizeW (the changed build's own size) overrides the size of the enum.
    /// </summary>
    internal static class MetroFonts
    {
        /// <summary>
        /// Only regular and bold "Segoe UI" faces come out of this stub, so a light weight is drawn
        /// as regular, whereas the library draws its light weight with the separate "Segoe UI
        /// Light" face.
        /// </summary>
        internal static Font Get(float pixels, bool bold)
        {
            return new Font("Segoe UI", pixels, bold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Pixel);
        }

        internal static float Size(int sizeIndex, float custom)
        {
            if (custom > 0)
                return custom;
            switch (sizeIndex)
            {
                case 0: return 12f;
                case 2: return 18f;
                default: return 14f;
            }
        }

        internal static float Size(MetroLabelSize size, float custom)
        {
            if (custom > 0)
                return custom;
            switch (size)
            {
                case MetroLabelSize.Small: return 12f;
                case MetroLabelSize.Tall: return 18f;
                case MetroLabelSize.StandardPlus: return 16f;
                case MetroLabelSize.Taller: return 22f;
                case MetroLabelSize.Big: return 24f;
                default: return 14f;
            }
        }

        internal static float Size(MetroButtonSize size, float custom)
        {
            if (custom > 0)
                return custom;
            switch (size)
            {
                case MetroButtonSize.Small: return 11f;
                case MetroButtonSize.Tall: return 16f;
                case MetroButtonSize.Taller: return 18f;
                case MetroButtonSize.Large: return 20f;
                default: return 13f;
            }
        }
    }
}
