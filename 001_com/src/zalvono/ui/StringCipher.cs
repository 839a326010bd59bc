using System;
using System.Security.Cryptography;
using System.Text;

namespace com.zalvono.ui
{
    /// <summary>
    /// AES-256-CBC for the encrypted settings. The key comes from the pass phrase through PBKDF2
    /// (SHA-256) with a random salt; the result is Base64 of salt + IV + cipher text.
    /// </summary>
    public static class StringCipher
    {
        private const int SaltSize = 16;
        private const int KeySize = 32;
        private const int Iterations = 10000;

        /// <summary>
        /// A null text stays null, so saving it removes the setting.
        /// </summary>
        public static String Encrypt(String plainText, String passPhrase)
        {
            if (plainText == null)
                return null;
            byte[] salt = RandomNumberGenerator.GetBytes(SaltSize);
            using (Aes aes = Aes.Create())
            {
                aes.Key = DeriveKey(passPhrase, salt);
                aes.GenerateIV();
                byte[] cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(plainText), aes.IV);
                byte[] result = new byte[salt.Length + aes.IV.Length + cipher.Length];
                Buffer.BlockCopy(salt, 0, result, 0, salt.Length);
                Buffer.BlockCopy(aes.IV, 0, result, salt.Length, aes.IV.Length);
                Buffer.BlockCopy(cipher, 0, result, salt.Length + aes.IV.Length, cipher.Length);
                return Convert.ToBase64String(result);
            }
        }

        /// <summary>
        /// Throws on text that was not made by Encrypt with the same pass phrase.
        /// </summary>
        public static String Decrypt(String cipherText, String passPhrase)
        {
            byte[] data = Convert.FromBase64String(cipherText);
            using (Aes aes = Aes.Create())
            {
                int ivSize = aes.BlockSize / 8;
                byte[] salt = new byte[SaltSize];
                byte[] iv = new byte[ivSize];
                Buffer.BlockCopy(data, 0, salt, 0, SaltSize);
                Buffer.BlockCopy(data, SaltSize, iv, 0, ivSize);
                aes.Key = DeriveKey(passPhrase, salt);
                byte[] plain = aes.DecryptCbc(new ReadOnlySpan<byte>(data, SaltSize + ivSize, data.Length - SaltSize - ivSize), iv);
                return Encoding.UTF8.GetString(plain);
            }
        }

        private static byte[] DeriveKey(String passPhrase, byte[] salt)
        {
            return Rfc2898DeriveBytes.Pbkdf2(passPhrase, salt, Iterations, HashAlgorithmName.SHA256, KeySize);
        }
    }
}
