/*
 * Converts byte arrays to hex text and back, two digits per byte, and passes null through as null
 * in both directions.
 */
using System;
using System.Text;

namespace Dratavo.Utilities
{
    /// <summary>
    /// Bytes as a string of two hex digits each (upper case when written, either case when read).
    /// </summary>
    public static class HexString
    {
        public static string Create(byte[] data)
        {
            if (data == null)
            {
                return null;
            }

            var builder = new StringBuilder(data.Length * 2);
            foreach (var b in data)
            {
                // X2 pads each byte to two upper-case digits, so 10 becomes "0A"; the invariant
                // culture keeps the output the same whatever the thread's culture.
                builder.Append(b.ToString("X2", System.Globalization.CultureInfo.InvariantCulture));
            }

            return builder.ToString();
        }

        public static byte[] GetBytes(string hexString)
        {
            if (hexString == null)
            {
                return null;
            }

            if (hexString.Length % 2 != 0)
            {
                throw new FormatException("A hex string has an even number of digits.");
            }

            // An empty string gives an empty array.
            var result = new byte[hexString.Length / 2];
            for (var i = 0; i < result.Length; i++)
            {
                // Base-16 parsing accepts either case, so "0a" and "0A" both give 10; a pair that
                // isn't hex, such as "G1", throws FormatException.
                result[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            }

            return result;
        }
    }
}
