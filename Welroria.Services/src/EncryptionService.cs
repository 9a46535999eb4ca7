using System;
using System.Security.Cryptography;
using System.Text;

namespace Welroria.Services
{
    /// <summary>
    /// Encrypts the secrets that ParametreService keeps in TBL_PARAMETRE (e-invoice and e-archive
    /// logins) and decrypts them again; SelfService decrypts a pushed connection string with it.
    /// TripleDES (ECB, PKCS7) over UTF-8 text, the result as Base64; with useHashing the key is
    /// the MD5 hash of the program key.
    /// </summary>
    public static class EncryptionService
    {
        private const string SecurityKey = "Welroria.Services.EncryptionService";

        public static string Encrypt(string toEncrypt, bool useHashing = true)
        {
            if (string.IsNullOrEmpty(toEncrypt))
            {
                return "";
            }
            byte[] data = Encoding.UTF8.GetBytes(toEncrypt);
            using (TripleDESCryptoServiceProvider tdes = CreateProvider(useHashing))
            using (ICryptoTransform transform = tdes.CreateEncryptor())
            {
                byte[] result = transform.TransformFinalBlock(data, 0, data.Length);
                return Convert.ToBase64String(result, 0, result.Length);
            }
        }

        public static string Decrypt(string cipherString, bool useHashing = true)
        {
            if (string.IsNullOrEmpty(cipherString))
            {
                return "";
            }
            byte[] data = Convert.FromBase64String(cipherString);
            using (TripleDESCryptoServiceProvider tdes = CreateProvider(useHashing))
            using (ICryptoTransform transform = tdes.CreateDecryptor())
            {
                byte[] result = transform.TransformFinalBlock(data, 0, data.Length);
                return Encoding.UTF8.GetString(result);
            }
        }

        private static TripleDESCryptoServiceProvider CreateProvider(bool useHashing)
        {
            byte[] key;
            if (useHashing)
            {
                using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
                {
                    key = md5.ComputeHash(Encoding.UTF8.GetBytes(SecurityKey));
                }
            }
            else
            {
                key = new byte[24];
                byte[] keyText = Encoding.UTF8.GetBytes(SecurityKey);
                Array.Copy(keyText, key, Math.Min(keyText.Length, key.Length));
            }
            return new TripleDESCryptoServiceProvider()
            {
                Key = key,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };
        }
    }
}
