/*
 * Turns a color string into a Color: text starting with "#" is parsed as an HTML hex value,
 * anything else is looked up by color name.
 */
using System.Drawing;

namespace Welroria.Business.Operation
{
    public class ColorOperation
    {
        public static Color GetColor(string colorName)
        {
            if (!colorName.StartsWith("#"))
                return Color.FromName(colorName);
            return ColorTranslator.FromHtml(colorName);
        }
    }
}
