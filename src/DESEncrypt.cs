/*
 * Decrypts a Base64 string with DES and returns the plaintext as UTF-8. The ASCII bytes of
 * AppConfig.DESKey serve as both key and IV.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace _evvaRen
{
    /// <summary>
    /// DES 解密（密钥为设置 DESKey，向量同密钥）
    /// </summary>
    public static class DESEncrypt
    {
        public static string DesDecrypt(string text)
        {
            // DES needs an 8-byte key, so a DESKey whose ASCII form has any other length makes the
            // Key setter throw.
            byte[] key = Encoding.ASCII.GetBytes(AppConfig.DESKey);
            byte[] data = Convert.FromBase64String(text);
            using (var des = new DESCryptoServiceProvider { Key = key, IV = key })
            using (var stream = new MemoryStream())
            {
                // Disposing the CryptoStream flushes the final block and strips padding. Reading
                // the MemoryStream before this block ends would lose the last bytes.
                using (var crypto = new CryptoStream(stream, des.CreateDecryptor(), CryptoStreamMode.Write))
                {
                    crypto.Write(data, 0, data.Length);
                }
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
