/*
 * Hashes a password by appending the salt, encoding as UTF-8, running SHA-256 and returning the
 * 32-byte digest as 44-character Base64 text; the same inputs always give the same result.
 */
using System.Security.Cryptography;
using System.Text;

namespace Sysato.Sample.Utilities
{
    public class HashUtility
    {
        /// <summary>
        /// 对密码进行哈希加密
        /// </summary>
        /// <param name="rawString"></param>
        /// <param name="salt"></param>
        /// <returns></returns>
        public static string HashPassword(string rawString, string salt)
        {
            var bytes = Encoding.UTF8.GetBytes((rawString + salt));
            using var hash = SHA256.Create();

            return System.Convert.ToBase64String(hash.ComputeHash(bytes));
        }
    }
}
