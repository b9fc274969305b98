/*
 * Makes a random file name from a new GUID's Base64 text, 22 characters before any '/' is removed,
 * followed by the extension exactly as passed.
 */
using System;

namespace Sysato.Sample.Utilities
{
    public class FileUtility
    {
        public static string CreateFileName(string extName)
        {
            return Convert.ToBase64String(Guid.NewGuid().ToByteArray()).Replace("=", "").Replace(",", "")
                .Replace(";", "")
                .Replace("/", "") + extName;
        }
    }
}
