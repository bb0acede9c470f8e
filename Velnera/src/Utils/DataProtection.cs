/*
 * Encrypts the UTF-8 bytes of a string with DES under the class's fixed key and IV, in the
 * provider's default CBC mode with PKCS7 padding, and returns the result as Base64. DESDeCode
 * reverses these steps, so it only restores text that DESEnCode produced with the same key and IV.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Velnera.Utils
{
    /// <summary>
    /// DES for the passwords kept in the registry; DESDeCode undoes DESEnCode.
    /// </summary>
    public class DataProtection
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("YOUR_KEY");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("YOUR_IV8");

        public static string DESEnCode(string text)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(des.CreateEncryptor(Key, IV).TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string DESDeCode(string text)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                // Text that is not valid Base64 throws FormatException here, before any decryption
                // is tried.
                byte[] data = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(des.CreateDecryptor(Key, IV).TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
