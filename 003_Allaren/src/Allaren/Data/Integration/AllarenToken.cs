using System;
using TBS;
using TBS.Cryptography;
using TBS.Utils;

namespace Allaren.Data.Integration
{
    /// <summary>
    /// Token do komunikacji z Allaren
    /// </summary>
    public class AllarenToken
    {
        /// <summary>
        /// Czy folder Allaren jest odszyfrowany
        /// </summary>
        public bool IsDecrypted { get; private set; }

        /// <summary>
        /// Identyfikator firmy w Allaren
        /// </summary>
        public int? CompanyId { get; set; }

        /// <summary>
        /// Hash bazy folderu Allaren
        /// </summary>
        public string AllarenDatabaseHash { get; set; }

        /// <summary>
        /// Nazwa firmy
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// Identyfikator użytkownika Allaren
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Nazwa użytkownika Allaren
        /// </summary>
        public string UserFullName { get; set; }

        /// <summary>
        /// Dane profilu
        /// </summary>
        public string ProfileData { get; set; }

        /// <summary>
        /// Adres url api Allaren
        /// </summary>
        public string Url { get; private set; }

        /// <summary>
        /// Port api Allaren
        /// </summary>
        public int Port { get; private set; }

        /// <summary>
        /// Nazwa użytkownika uwierzytelniającego Allaren API
        /// </summary>
        public string ApiUserName { get; private set; }

        /// <summary>
        /// Hasło użytkownika uwierzytelniającego Allaren API
        /// </summary>
        public string ApiUserPassword { get; private set; }

        /// <summary>
        /// Nazwa użytkownika Allaren
        /// </summary>
        public string AllarenUserName { get; private set; }

        /// <summary>
        /// Hasło użytkownika Allaren
        /// </summary>
        public string AllarenUserPassword { get; private set; }

        /// <summary>
        /// Odszyfruj profil, jeżeli hasło jest prawidłowe
        /// </summary>
        public bool Decrypt(string password)
        {
            try
            {
                string hash = HashManager.Hash(HashAlgorithmType.MD5, password).ToLower();
                string[] profileData = SymmetricCipher.DecryptUsingBase64(SymmetricAlgorithmType.Rijndael, ProfileData, hash).Split('\n');
                if (profileData.Length != 4)
                    return false;

                string url = profileData[0];
                int port = 5445;
                int portIndex = url.LastIndexOf(':');
                int temporaryPort = url.Substring(portIndex + 1).TryParseDefault(default(int));
                if (temporaryPort > default(int))
                {
                    port = temporaryPort;
                    url = url.Substring(0, portIndex);
                }

                Url = url;
                Port = port;
                ApiUserName = profileData[1];
                ApiUserPassword = profileData[2];
                AllarenUserName = profileData[3];
                AllarenUserPassword = password;
                IsDecrypted = true;
                return true;
            }
            catch
            {
                // Zaszyfrowane hasło jest niepoprawne
            }
            return false;
        }
    }
}
