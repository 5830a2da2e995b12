using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace BrisaTia.Shared
{
    /// <summary>
    /// Encrypts text with AES under a key given as text (the machine GUID for saved logins). The
    /// result is base64 of IV, cipher text and an HMAC over both; text that was made with another
    /// key, or was changed, fails with a "Security Error".
    /// </summary>
    public class SimpleAES
    {
        private const int IvLength = 16;
        private const int MacLength = 32;

        public string EncryptToString(string text, string key)
        {
            byte[] encKey, macKey;
            DeriveKeys(key, out encKey, out macKey);
            using (var aes = Aes.Create())
            {
                aes.Key = encKey;
                aes.GenerateIV();
                byte[] plain = Encoding.UTF8.GetBytes(text ?? string.Empty);
                byte[] cipher;
                using (var encryptor = aes.CreateEncryptor())
                    cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                using (var ms = new MemoryStream())
                {
                    ms.Write(aes.IV, 0, IvLength);
                    ms.Write(cipher, 0, cipher.Length);
                    byte[] body = ms.ToArray();
                    using (var hmac = new HMACSHA256(macKey))
                    {
                        byte[] mac = hmac.ComputeHash(body);
                        ms.Write(mac, 0, mac.Length);
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        /// <summary>
        /// An empty text stays empty (an empty saved password is stored unencrypted).
        /// </summary>
        public string DecryptString(string encrypted, string key)
        {
            if (string.IsNullOrEmpty(encrypted))
                return string.Empty;
            byte[] data;
            try
            {
                data = Convert.FromBase64String(encrypted.Trim());
            }
            catch (FormatException ex)
            {
                throw new CryptographicException("Security Error: the text is not encrypted data", ex);
            }
            if (data.Length < IvLength + MacLength)
                throw new CryptographicException("Security Error: the encrypted data is too short");

            byte[] encKey, macKey;
            DeriveKeys(key, out encKey, out macKey);
            int bodyLength = data.Length - MacLength;
            using (var hmac = new HMACSHA256(macKey))
            {
                byte[] mac = hmac.ComputeHash(data, 0, bodyLength);
                int diff = 0;
                for (int i = 0; i < MacLength; i++)
                    diff |= mac[i] ^ data[bodyLength + i];
                if (diff != 0)
                    throw new CryptographicException("Security Error: the data was made with another key or was changed");
            }
            using (var aes = Aes.Create())
            {
                aes.Key = encKey;
                byte[] iv = new byte[IvLength];
                Buffer.BlockCopy(data, 0, iv, 0, IvLength);
                aes.IV = iv;
                using (var decryptor = aes.CreateDecryptor())
                {
                    byte[] plain = decryptor.TransformFinalBlock(data, IvLength, bodyLength - IvLength);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }

        private static void DeriveKeys(string key, out byte[] encKey, out byte[] macKey)
        {
            using (var sha = SHA256.Create())
            {
                encKey = sha.ComputeHash(Encoding.UTF8.GetBytes("enc:" + (key ?? string.Empty)));
                macKey = sha.ComputeHash(Encoding.UTF8.GetBytes("mac:" + (key ?? string.Empty)));
            }
        }
    }
}
