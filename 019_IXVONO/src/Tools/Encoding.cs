/*
 * Encrypts and decrypts text with TripleDES in ECB mode and PKCS7 padding. Encrypt turns UTF-8
 * text into Base64 and Decrypt reverses it. The key is either hashed with MD5 or forced to 24
 * characters by Key24, so both calls need the same key and the same useHashing flag.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace IXVONO.Tools
{
    public static class Encoding
    {
        /// <summary>
        /// Truncates or pads to exactly 24 characters: a 30-character key keeps its first 24, a
        /// 10-character key gets 14 paddingChar characters.
        /// </summary>
        public static string Key24(string key, char paddingChar)
        {
            if (key.Length > 24)
                key = key.Substring(0, 24);
            else
                key = key.PadRight(24, paddingChar);
            return key;
        }

        public static string Encrypt(string toEncrypt, string key, bool useHashing)
        {
            byte[] keyArray;
            byte[] toEncryptArray = System.Text.Encoding.UTF8.GetBytes(toEncrypt);

            // Without hashing, the key bytes are the UTF-8 of the 24-character string. That is 24
            // bytes only when every character is single-byte in UTF-8, and TripleDES accepts 16 or
            // 24 byte keys.
            if (!useHashing && key.Length != 24)
                key = Key24(key, '*');

            if (useHashing)
            {
                // The 16-byte MD5 digest serves directly as a two-key TripleDES key.
                MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                keyArray = hashmd5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(key));
            }
            else
                keyArray = System.Text.Encoding.UTF8.GetBytes(key);

            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider
            {
                Key = keyArray,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };

            ICryptoTransform cTransform = tdes.CreateEncryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);

            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }

        public static string Decrypt(string toDecrypt, string key, bool useHashing)
        {
            byte[] keyArray;
            // The input must be Base64 text; FromBase64String throws otherwise.
            byte[] toEncryptArray = Convert.FromBase64String(toDecrypt);

            if (!useHashing && key.Length != 24)
                key = Key24(key, '*');

            if (useHashing)
            {
                MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                keyArray = hashmd5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(key));
            }
            else
                keyArray = System.Text.Encoding.UTF8.GetBytes(key);

            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider
            {
                Key = keyArray,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };

            ICryptoTransform cTransform = tdes.CreateDecryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);

            return System.Text.Encoding.UTF8.GetString(resultArray);
        }
    }
}
