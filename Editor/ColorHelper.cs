using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;
using fireworks;

namespace Editor
{
    /// <summary>
    /// Extension and static helpers that convert between System.Drawing colors and "#" hex text;
    /// the launch files store colors as #AARRGGBB.
    /// </summary>
    public static class ColorHelper
    {
        /// <summary>
        /// Converts color to hex string in the form #AARRGGBB
        /// </summary>
        public static string ToHexA(this Color color)
        {
            return ColorToHexA(color);
        }
        /// <summary>
        /// Converts hex string in the form #AARRGGBB to a color
        /// </summary>
        public static Color ToColor(this string hexa)
        {
            return HexToColorA(hexa);
        }
        /// <summary>
        /// Converts color to hex string in the form #AARRGGBB
        /// </summary>
        public static string ColorToHexA(Color color)
        {
            return "#" +
                (HexHelper.IntToHex(color.A)
                + HexHelper.IntToHex(color.R)
                + HexHelper.IntToHex(color.G)
                + HexHelper.IntToHex(color.B));
        }

        /// <summary>
        /// Converts color to hex string in the form #RRGGBB
        /// </summary>
        public static string ColorToHex(Color color)
        {
            return "#"
                    + HexHelper.IntToHex(color.R)
                    + HexHelper.IntToHex(color.G)
                    + HexHelper.IntToHex(color.B);
        }

        /// <summary>
        /// Converts hex string in the form in the form #AARRGGBB to a color
        /// </summary>
        public static Color HexToColorA(string hex)
        {
            int r = 0;
            int g = 0;
            int b = 0;
            int a = 0;
            Color result;
            // Only '#' followed by eight characters is parsed. Anything else, including a
            // six-digit "#RRGGBB", falls back to opaque white instead of throwing. A null string
            // throws at StartsWith.
            if (hex.StartsWith("#") && hex.Length == 9)
            {
                a = HexHelper.HexToInt(hex.Substring(1, 2));
                r = HexHelper.HexToInt(hex.Substring(3, 2));
                g = HexHelper.HexToInt(hex.Substring(5, 2));
                b = HexHelper.HexToInt(hex.Substring(7, 2));
                result = Color.FromArgb(a, r, g, b);
            }
            else
            {
                result = Color.White;
            }
            return result;
        }

        /// <summary>
        /// Converts a hex string, in the form #RRGGBB to a color
        /// </summary>
        public static Color HexToColor(string hex)
        {
            int r = 0;
            int g = 0;
            int b = 0;
            Color result;
            // Only '#' followed by six characters is parsed, and the result is always fully
            // opaque. Any other length gives white.
            if (hex.StartsWith("#") && hex.Length == 7)
            {
                r = HexHelper.HexToInt(hex.Substring(1, 2));
                g = HexHelper.HexToInt(hex.Substring(3, 2));
                b = HexHelper.HexToInt(hex.Substring(5, 2));
                result = Color.FromArgb(r, g, b);
            }
            else
            {
                result = Color.White;
            }
            return result;
        }

        /// <summary>
        /// Saves an array of colors to a file as hex strings with newlines in between
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="colors"></param>
        public static void SaveArray(string fileName, Color[] colors)
        {
            // FileMode.Create truncates an existing file, so afterwards it holds exactly these
            // colors, one per line.
            using (var fS = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            using (var sW = new StreamWriter(fS))
            {
                foreach (var color in colors)
                {
                    string hex = ColorToHexA(color);
                    sW.WriteLine(hex);
                }
            }
        }

        /// <summary>
        /// Loads an array that was previously stored by SaveArray()
        /// </summary>
        public static Color[] LoadArray(string fileName)
        {
            var list = new List<Color>();

            // A missing file gives an empty array, not an exception.
            if (File.Exists(fileName) == false)
                return list.ToArray();

            using (var fS = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            using (var sR = new StreamReader(fS))
            {
                while (sR.Peek() >= 0)
                {
                    string hexa = sR.ReadLine();
                    // Blank lines are skipped, so a trailing newline adds no entry. A non-blank
                    // line that is not #AARRGGBB still adds a white entry.
                    if (hexa.Trim() != "")
                        list.Add(HexToColorA(hexa));
                }
            }

            return list.ToArray();

        }

    }
}
