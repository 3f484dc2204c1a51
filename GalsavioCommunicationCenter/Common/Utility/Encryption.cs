/*
 * Encrypts text with AES, using a 32-byte key and a 16-byte IV that are both derived from the
 * class's passphrase and salt, and returns the ciphertext as Base64.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Galsavio.Communication.Center.Utility
{
    /// <summary>Encrypts text sent to the licence server (AES, Base64 result).</summary>
    public static class Encryption
    {
        private static readonly byte[] Salt = Encoding.ASCII.GetBytes("GalsavioLicenseServer");

        public static string Encrypt(string text)
        {
            using (var derived = new Rfc2898DeriveBytes("Galsavio Communication Center", Salt))
            using (var aes = Aes.Create())
            {
                aes.Key = derived.GetBytes(32);
                // This read follows the key read, so the IV is the next 16 derived bytes; swapping
                // the two calls changes both values.
                aes.IV = derived.GetBytes(16);
                using (var output = new MemoryStream())
                {
                    using (var crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] bytes = Encoding.UTF8.GetBytes(text);
                        crypto.Write(bytes, 0, bytes.Length);
                    }
                    // The array is read after the CryptoStream is disposed, which writes the final
                    // padded block. For example, 5 UTF-8 bytes become 16 bytes, which is 24 Base64
                    // characters.
                    return Convert.ToBase64String(output.ToArray());
                }
            }
        }
    }
}
