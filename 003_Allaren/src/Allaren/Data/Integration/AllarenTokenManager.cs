/*
 * Turns a short user token into profile data. GetTokenData splits the token and fetches an
 * encrypted value for it from the token service over HTTP. It then decrypts that value and unpacks
 * the newline-separated fields into an AllarenToken, whose ProfileData still needs Decrypt.
 */
using System;
using System.IO;
using System.Net;
using TBS;
using TBS.Cryptography;
using TBS.Utils;

namespace Allaren.Data.Integration
{
    /// <summary>
    /// Manager do zarządzania tokenem uzyskanym z aplikacji na telefony
    /// </summary>
    public static class AllarenTokenManager
    {
        /// <summary>
        /// Adres usługi tokenów; token jest doklejany na końcu.
        /// </summary>
        public static string TokenServiceAddress { get; set; } = "http://api.token-service.example/Token/";

        /// <summary>
        /// Pobierz dane tokena z tokena podanego przez użytkownika
        /// </summary>
        public static AllarenToken GetTokenData(string token)
        {
            if (string.IsNullOrEmpty(token) || token.Length < 6)
                return null;

            try
            {
                // The last three characters are the key and the rest, prefixed with Allaren, is
                // the lookup, so for "ABCDEF123" the lookup is AllarenABCDEF and the key is 123.
                var query = "Allaren" + token.Substring(0, token.Length - 3);
                var tokenKey = token.Substring(token.Length - 3, 3);
                string tokenValue = GetTokenValue(query);
                string[] data = SymmetricCipher.DecryptUsingBase64(SymmetricAlgorithmType.Rijndael, tokenValue, tokenKey).Split('\n');
                return new AllarenToken
                {
                    AllarenDatabaseHash = data[0],
                    CompanyName = data[1],
                    UserId = data[2].Parse<int>(),
                    UserFullName = data[3],
                    ProfileData = data[4]
                };
            }
            catch (WebException)
            {
                // Network failures propagate so callers can tell them apart. Any other failure,
                // such as fewer than five fields or a non-numeric user id, gives null.
                throw;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static string GetTokenValue(string token)
        {
            // Pobiera szyfr ustawień komunikacji z tokena
            var request = WebRequest.CreateHttp(TokenServiceAddress + token);
            request.Timeout = 5000;
            // HttpWebRequest ignores Timeout for asynchronous calls, so the wait is done by hand,
            // and after Abort, EndGetResponse throws.
            var asyncResult = request.BeginGetResponse(null, null);
            if (!asyncResult.AsyncWaitHandle.WaitOne(request.Timeout))
                request.Abort();
            using (WebResponse response = request.EndGetResponse(asyncResult))
            using (StreamReader stream = new StreamReader(response.GetResponseStream()))
                return stream.ReadToEnd();
        }
    }
}
