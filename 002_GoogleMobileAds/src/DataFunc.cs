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
        static readonly byte[] s_Key = SHA256.HashData(Encoding.UTF8.GetBytes("SaveManager.secureSave"));
        static readonly byte[] s_IV = MD5.HashData(Encoding.UTF8.GetBytes("SaveManager.secureLoad"));

        static Aes Create()
        {
            var aes = Aes.Create();
            aes.Key = s_Key;
            return aes;
        }

        public static string EncryptString(string text)
        {
            if (text.Length == 0)
            {
                return text;
            }
            using (var aes = Create())
            {
                return Convert.ToBase64String(aes.EncryptCbc(Encoding.UTF8.GetBytes(text), s_IV));
            }
        }

        public static string DecryptString(string cipherText)
        {
            if (cipherText.Length == 0)
            {
                return cipherText;
            }
            using (var aes = Create())
            {
                return Encoding.UTF8.GetString(aes.DecryptCbc(Convert.FromBase64String(cipherText), s_IV));
            }
        }
    }
}
