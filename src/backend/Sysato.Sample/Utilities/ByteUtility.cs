/*
 * Decodes Base64 text to bytes, giving an empty array for null or empty input; malformed text
 * throws FormatException.
 */
using System;

namespace Sysato.Sample.Utilities
{
    public static class ByteUtility
    {
        public static byte[] FromBase64(this string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return new byte[0];
            }

            return Convert.FromBase64String(s);
        }
    }
}
