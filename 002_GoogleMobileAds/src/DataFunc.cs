using System;
using System.Security.Cryptography;
using System.Text;

namespace DataFunc
{
    /// <summary>
    /// The save data encryption: AES with a fixed key and IV, so the same text always gives the
    /// same cipher text (SaveManager looks keys up by their encrypted form). The empty text stays
    /// empty, so SaveManager reads a stored empty value as an empty entry.
    /// </summary>
    public static class Enc
    {
        static readonly byte[] key = hash(SHA256.Create(), "SaveManager.secureSave");
        static readonly byte[] iv = hash(MD5.Create(), "SaveManager.secureLoad");

        static byte[] hash(HashAlgorithm algorithm, string text)
        {
            using (algorithm)
            {
                return algorithm.ComputeHash(Encoding.UTF8.GetBytes(text));
            }
        }

        static byte[] transform(bool encrypt, byte[] data)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform cryptor = encrypt ? aes.CreateEncryptor(key, iv) : aes.CreateDecryptor(key, iv))
            {
                return cryptor.TransformFinalBlock(data, 0, data.Length);
            }
        }

        public static string EncryptString(string text)
        {
            if (text.Length == 0)
            {
                return text;
            }
            return Convert.ToBase64String(transform(true, Encoding.UTF8.GetBytes(text)));
        }

        public static string DecryptString(string cipherText)
        {
            if (cipherText.Length == 0)
            {
                return cipherText;
            }
            return Encoding.UTF8.GetString(transform(false, Convert.FromBase64String(cipherText)));
        }
    }
}
