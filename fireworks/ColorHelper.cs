/*
 * Converts colors between XNA Color, System.Drawing.Color and hex strings in "#AARRGGBB" or
 * "#RRGGBB" form. It also saves and loads color arrays as text files with one "#AARRGGBB" string
 * per line. The extension methods route through the System.Drawing conversions, so an XNA color is
 * first copied into a System.Drawing.Color. Hex digits are read and written by HexHelper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework.Graphics;
using System.IO;

namespace fireworks
{
    public static class ColorHelper
    {
        public static string ToHexA(this Color color)
        {
            // FromArgb takes alpha first, while XNA Color stores it last, so the channels are
            // passed in A, R, G, B order.
            return ColorToHexA(System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B));
        }

        public static Color ToXNAColor(this string hexa)
        {
            // A string that is not "#" plus eight characters yields opaque white, not an error.
            System.Drawing.Color c = HexToColorA(hexa);
            // The XNA constructor takes R, G, B, A, so the alpha parsed from the front of the
            // string moves to the last argument.
            return new Color(c.R, c.G, c.B, c.A);
        }

        public static string ToHexA(this System.Drawing.Color color)
        {
            return ColorToHexA(color);
        }

        public static string ColorToHexA(System.Drawing.Color color)
        {
            // Each channel becomes two lowercase hex digits, so opaque red comes out as
            // "#ffff0000".
            return "#" + HexHelper.IntToHex(color.A) + HexHelper.IntToHex(color.R) + HexHelper.IntToHex(color.G) + HexHelper.IntToHex(color.B);
        }

        public static string ColorToHex(System.Drawing.Color color)
        {
            return "#" + HexHelper.IntToHex(color.R) + HexHelper.IntToHex(color.G) + HexHelper.IntToHex(color.B);
        }

        /// <summary>
        /// Parses "#AARRGGBB" by fixed positions, e.g. "#80FF0000" gives A=128, R=255, G=0, B=0.
        /// </summary>
        public static System.Drawing.Color HexToColorA(string hex)
        {
            int A = 0, R = 0, G = 0, B = 0;
            System.Drawing.Color rtn;
            // Only the exact form "#" plus eight characters is parsed; any other length falls
            // through to white. Non-hex characters in a correctly sized string reach int.Parse,
            // which throws FormatException.
            if (hex.StartsWith("#") && hex.Length == 9)
            {
                A = HexHelper.HexToInt(hex.Substring(1, 2));
                R = HexHelper.HexToInt(hex.Substring(3, 2));
                G = HexHelper.HexToInt(hex.Substring(5, 2));
                B = HexHelper.HexToInt(hex.Substring(7, 2));

                rtn = System.Drawing.Color.FromArgb(A, R, G, B);
            }
            else
            {
                rtn = System.Drawing.Color.White;
            }
            return rtn;
        }

        public static System.Drawing.Color HexToColor(string hex)
        {
            int R = 0, G = 0, B = 0;
            System.Drawing.Color rtn;
            // Same fixed-position parsing as HexToColorA but without alpha; FromArgb with three
            // values gives a fully opaque color.
            if (hex.StartsWith("#") && hex.Length == 7)
            {
                R = HexHelper.HexToInt(hex.Substring(1, 2));
                G = HexHelper.HexToInt(hex.Substring(3, 2));
                B = HexHelper.HexToInt(hex.Substring(5, 2));

                rtn = System.Drawing.Color.FromArgb(R, G, B);
            }
            else
            {
                rtn = System.Drawing.Color.White;
            }

            return rtn;
        }

        public static void SaveArray(string fileName,System.Drawing.Color[] colors)
        {
            // FileMode.Create overwrites an existing file, so the file ends up holding exactly the
            // given array.
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                using (StreamWriter sw = new StreamWriter(fs))
                {
                    foreach (System.Drawing.Color c in colors)
                    {
                        string line = ColorToHexA(c);
                        sw.WriteLine(line);
                    }
                }
            }
        }

        public static System.Drawing.Color[] LoadArray(string fileName)
        {
            List<System.Drawing.Color> rtn = new List<System.Drawing.Color>();
            // A missing file yields an empty array instead of an exception.
            if (!File.Exists(fileName))
                return rtn.ToArray();

            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                using (StreamReader sr = new StreamReader(fs))
                {
                    while (sr.Peek() >= 0)
                    {
                        string line = sr.ReadLine();
                        // Blank or whitespace-only lines are skipped. Any other line that is not
                        // "#AARRGGBB" is loaded as white.
                        if (line.Trim() != string.Empty)
                            rtn.Add(ColorHelper.HexToColorA(line));

                    }
                }
            }

            return rtn.ToArray();
        }
    }
}
