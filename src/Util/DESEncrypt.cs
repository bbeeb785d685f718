/*
 * Encrypts strings with DES in CBC mode. Create hashes the key string with MD5 and splits the
 * 16-byte digest into an 8-byte key and an 8-byte IV, so Encrypt and Decrypt must be given the
 * same key string. Ciphertext is exchanged as Base64 of the UTF-8 bytes.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace ObmeVex.Util
{
    /// <summary>
    /// DES 加密/解密，密钥取 key 的 MD5 前 8 字节
    /// </summary>
    public static class DESEncrypt
    {
        private static DES Create(string key)
        {
            DES des = DES.Create();
            byte[] hash = MD5.HashData(Encoding.UTF8.GetBytes(key ?? ""));
            des.Key = hash[..8];
            des.IV = hash[8..];
            return des;
        }
        public static string Encrypt(string text, string key)
        {
            using (DES des = Create(key))
            {
                byte[] data = Encoding.UTF8.GetBytes(text ?? "");
                return Convert.ToBase64String(des.EncryptCbc(data, des.IV));
            }
        }
        public static string Decrypt(string text, string key)
        {
            if (string.IsNullOrEmpty(text))
            {
                // Null or empty input is returned as it is, without decrypting.
                return text;
            }
            using (DES des = Create(key))
            {
                return Encoding.UTF8.GetString(des.DecryptCbc(Convert.FromBase64String(text), des.IV));
            }
        }
    }
}
