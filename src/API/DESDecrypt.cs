using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace NORRORIO.API
{
    /// <summary>
    /// DES encryption of the values the program itself stores (the first-use date in Sys.XML).
    /// The key and the initial vector are the first 8 bytes of the strings given; the cipher
    /// text is hex.
    /// </summary>
    class DESDecrypt
    {
        public static string Encrypt(string text, string key)
        {
            // The key doubles as the initial vector. With the default PKCS7 padding, up to 7 bytes
            // of UTF-8 give one block, 16 hex digits; 8 bytes give 32.
            return Run(Encoding.UTF8.GetBytes(text), key, key, true, bytes =>
            {
                StringBuilder hex = new StringBuilder();
                foreach (byte b in bytes)
                {
                    hex.Append(b.ToString("X2"));
                }
                return hex.ToString();
            });
        }

        public static string Decrypt(string text, string key)
        {
            byte[] input = new byte[text.Length / 2];
            for (int i = 0; i < input.Length; i++)
            {
                // Two hex digits make each byte, so an odd trailing digit is dropped.
                input[i] = Convert.ToByte(text.Substring(i * 2, 2), 16);
            }
            return Run(input, key, key, false, bytes => Encoding.UTF8.GetString(bytes));
        }

        public string TO_DESDecrypt(string text, string key, string iv)
        {
            return Run(Convert.FromBase64String(text), key, iv, false, bytes => Encoding.UTF8.GetString(bytes));
        }

        private static string Run(byte[] input, string key, string iv, bool encrypt, Func<byte[], string> result)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                // A key or vector shorter than 8 characters throws in Substring. Non-ASCII
                // characters become '?'.
                des.Key = Encoding.ASCII.GetBytes(key.Substring(0, 8));
                des.IV = Encoding.ASCII.GetBytes(iv.Substring(0, 8));
                MemoryStream ms = new MemoryStream();
                using (CryptoStream cs = new CryptoStream(ms, encrypt ? des.CreateEncryptor() : des.CreateDecryptor(), CryptoStreamMode.Write))
                {
                    cs.Write(input, 0, input.Length);
                }
                // The stream is read only after the CryptoStream is disposed, because disposing
                // writes the final padded block.
                return result(ms.ToArray());
            }
        }
    }
}
