/*
 * String extensions used by AppController.Dec: decrypting Base64 text with a key derived from a
 * password, and reversing characters.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace UpdateApp.Package.Utility
{
    public static class Extention
    {
        /// <summary>
        /// PBKDF2 derives a 32-byte key for AES-256 in CBC mode without padding, so the decoded
        /// input must be a whole number of 16-byte blocks; trailing NUL characters are trimmed from
        /// the UTF-8 result.
        /// </summary>
        public static string RfcDecrypt(this string input)
        {
            var encoding = Encoding.ASCII;
            var encryptedBytes = Convert.FromBase64String(input);
            var key = new Rfc2898DeriveBytes("<PASSWORD-PLACEHOLDER>", Encoding.ASCII.GetBytes("<SALT-PLACEHOLDER>")).GetBytes(32);

            var cipher = new RijndaelManaged
            {
                Mode = CipherMode.CBC,
                Padding = PaddingMode.None
            };

            var decryptor = cipher.CreateDecryptor(key, encoding.GetBytes("<IV-PLACEHOLDER>"));
            var memoryStream = new MemoryStream(encryptedBytes);
            var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);

            var plainBytes = new byte[encryptedBytes.Length];
            var decryptedByteCount = cryptoStream.Read(plainBytes, 0, plainBytes.Length);

            memoryStream.Close();
            cryptoStream.Close();

            return Encoding.UTF8.GetString(plainBytes, 0, decryptedByteCount).TrimEnd("\0".ToCharArray());
        }

        public static string ReverseText(this string input)
        {
            // Reverses the UTF-16 code units one by one, so "abc" becomes "cba".
            return new string(input.Reverse().ToArray());
        }
    }
}
