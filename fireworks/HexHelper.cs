/*
 * Converts integers to two-digit hex strings and back, for the color helpers.
 */
using System.Globalization;

namespace fireworks
{
    public static class HexHelper
    {
        public static string IntToHex(int number)
        {
            string hex = number.ToString("x");
            // Only single-digit results are padded, so 0–255 always give two lowercase digits.
            // Larger values produce longer strings.
            if (hex.Length == 1)
                hex = "0" + hex;
            return hex;
        }

        public static int HexToInt(string hexString)
        {
            // HexNumber parsing takes no "0x" prefix. Invalid text throws FormatException.
            return int.Parse(hexString, NumberStyles.HexNumber);
        }
    }

}
