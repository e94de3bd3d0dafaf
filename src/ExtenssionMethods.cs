/*
 * Converts an HTML-style color string, such as "#RRGGBB" or a named color, into a Color.
 */
using System.Drawing;

namespace BelraTro
{
    internal static class ExtenssionMethods
    {
        public static Color FromHex(this string hex)
        {
            return ColorTranslator.FromHtml(hex);
        }
    }
}
