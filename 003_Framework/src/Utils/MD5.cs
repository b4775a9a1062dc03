/*
 * Hashes the UTF-8 bytes of a string with MD5 and spells the 16-byte digest as 32 lowercase hex
 * characters, two per byte through the "x2" format.
 */
using System.Text;

namespace Framework.Utils
{
    public class MD5
    {
        /// <summary>
        /// UTF-8文本的MD5，小写十六进制
        /// </summary>
        public static string GetMd5String(string str)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                var sb = new StringBuilder();
                foreach (var b in md5.ComputeHash(Encoding.UTF8.GetBytes(str)))
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
