// Stand-in for the maker's framework (TBS.Cryptography): the hash and the symmetric cipher the product calls.
// The original key and IV scheme is unknown; here both come from the key text (UTF-8): the key is its
// SHA-256, the IV its MD5. Texts are UTF-8, cipher texts Base64.
using System;
using System.Security.Cryptography;
using System.Text;

namespace TBS.Cryptography
{
    public enum HashAlgorithmType
    {
        MD5
    }

    public enum SymmetricAlgorithmType
    {
        Rijndael
    }

    public static class HashManager
    {
        /// <summary>The hash of the UTF-8 text as upper-case hex.</summary>
        public static string Hash(HashAlgorithmType type, string text)
        {
            using (var algorithm = HashAlgorithm.Create(type.ToString()))
                return BitConverter.ToString(algorithm.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "");
        }
    }

    public static class SymmetricCipher
    {
        public static string EncryptUsingBase64(SymmetricAlgorithmType type, string text, string key)
        {
            using (var algorithm = Create(type, key))
                return Convert.ToBase64String(Transform(algorithm.CreateEncryptor(), Encoding.UTF8.GetBytes(text)));
        }

        public static string DecryptUsingBase64(SymmetricAlgorithmType type, string base64, string key)
        {
            using (var algorithm = Create(type, key))
                return Encoding.UTF8.GetString(Transform(algorithm.CreateDecryptor(), Convert.FromBase64String(base64)));
        }

        private static byte[] Transform(ICryptoTransform transform, byte[] data)
        {
            using (transform)
                return transform.TransformFinalBlock(data, 0, data.Length);
        }

        private static SymmetricAlgorithm Create(SymmetricAlgorithmType type, string key)
        {
            var keyBytes = Encoding.UTF8.GetBytes(key);
            var algorithm = SymmetricAlgorithm.Create(type.ToString());
            using (var sha = SHA256.Create())
                algorithm.Key = sha.ComputeHash(keyBytes);
            using (var md5 = MD5.Create())
                algorithm.IV = md5.ComputeHash(keyBytes);
            return algorithm;
        }
    }
}
