using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace GarveNia
{
    /// <summary>
    /// Szyfrowanie haseł zapisywanych w profilach i przekazywanych aplikacji Allaren.
    /// </summary>
    /// <remarks>
    /// AES-256 (CBC) with a key fixed in the program and a random IV per value; the result is
    /// Base64 of IV followed by the cipher text.
    /// </remarks>
    public static class CryptographyHelper
    {
        private static readonly byte[] Key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("GarveNia/Allaren Starter#profile_random_id"));

        public static string Encrypt(string text)
        {
            using (var aes = Aes.Create())
            using (var encryptor = aes.CreateEncryptor(Key, aes.IV))
            {
                byte[] plain = Encoding.UTF8.GetBytes(text ?? string.Empty);
                byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                return Convert.ToBase64String(aes.IV.Concat(cipher).ToArray());
            }
        }

        /// <returns>
        /// Odszyfrowany tekst; pusty dla pustej wartości i dla wartości, której nie da się
        /// odszyfrować (np. z innej instalacji), aby hasło można było po prostu wpisać ponownie.
        /// </returns>
        public static string Decrypt(string encrypted)
        {
            if (string.IsNullOrEmpty(encrypted))
                return string.Empty;
            try
            {
                byte[] data = Convert.FromBase64String(encrypted);
                using (var aes = Aes.Create())
                {
                    int ivLength = aes.BlockSize / 8;
                    using (var decryptor = aes.CreateDecryptor(Key, data.Take(ivLength).ToArray()))
                        return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, ivLength, data.Length - ivLength));
                }
            }
            catch (Exception e) when (e is FormatException || e is CryptographicException || e is ArgumentException)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Skrót MD5 tekstu (UTF-8) jako wielkie litery szesnastkowe, jak upper(md5(...)) w PostgreSQL.
        /// </summary>
        public static string ToMD5(string text)
        {
            using (var md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty))).Replace("-", string.Empty);
        }
    }
}
