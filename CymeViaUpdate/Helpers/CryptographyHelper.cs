/*
 * Hashes a whole file with MD5, streaming it from disk, and returns the 16-byte digest as a
 * 32-character lowercase hex string.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CymeVia.Update.Helpers
{
    /// <summary>
    /// 加密帮助类
    /// </summary>
    public static class CryptographyHelper
    {
        /// <summary>
        /// 计算文件的 32 位小写 MD5 签名
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <returns>MD5 签名</returns>
        public static string MD532FromFile(string path)
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream stream = File.OpenRead(path))
            {
                StringBuilder builder = new StringBuilder(32);
                foreach (byte b in md5.ComputeHash(stream))
                {
                    // The x2 format pads each byte to two lowercase digits, so 0x0A gives "0a"
                    // rather than "a".
                    builder.Append(b.ToString("x2"));
                }

                return builder.ToString();
            }
        }
    }
}
