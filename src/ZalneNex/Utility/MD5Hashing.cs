/*
 * Turns a string into the lowercase hex text of the MD5 digest of its UTF-8 bytes. A null input is
 * hashed as the empty string, and each of the 16 digest bytes becomes two hex characters.
 */
using System.Security.Cryptography;
using System.Text;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 用户密码以 MD5 摘要保存(UTF-8 编码，32 位小写十六进制)
    /// </summary>
    public static class MD5Hashing
    {
        public static string HashString(string strValue)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(strValue ?? ""));
                StringBuilder sb = new StringBuilder(32);
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
