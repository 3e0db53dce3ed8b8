using System;
using System.Security.Cryptography;
using System.Text;

namespace AppHelper
{
    /// <summary>
    /// Encrypts the stored user fields (AES-128, CBC, fixed key and IV, Base64 text). The same
    /// input always gives the same text, so stored values are compared in encrypted form.
    /// </summary>
    public static class KeyCryp
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("AppClientUserKey");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("AppClientUser-IV");

        public static string Encrypto(string text)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform enc = aes.CreateEncryptor(Key, IV))
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
