/*
 * Builds and holds the API connections for one server and account pair. The constructor normalises
 * the address, builds the API and user credentials, creates the Service, and derives a public, a
 * secure and a user context from it. ApiVersion is read lazily through the user context.
 */
using System;
using TBS;
using Allaren.API;

namespace Allaren.Data.Integration
{
    /// <summary>
    /// Menadżer do zarządzania danymi dostępu do API
    /// </summary>
    public class AllarenApiManager
    {
        private DateTime? m_apiVersion;

        public SecureCredentials Credentials { get; }
        public AllarenCredentials UserCredentials { get; }
        public Service Service { get; }
        public PublicContext PublicContext { get; }
        public SecureContext SecureContext { get; }
        public AllarenUserContext AllarenUserContext { get; }

        /// <summary>
        /// Wersja API Allaren.
        /// </summary>
        public DateTime ApiVersion
        {
            get
            {
                // If the reply can't be parsed, the field stays null, so the next read asks the
                // server again and this read returns DateTime.MinValue.
                if (!m_apiVersion.HasValue)
                    m_apiVersion = AllarenUserContext.DB.Wersja().TryParseDefault<DateTime?>(null);
                return m_apiVersion.GetValueOrDefault();
            }
        }

        public AllarenApiManager(string url, int port, string apiUserName, string apiUserPassword, string allarenUserName, string allarenUserPassword)
        {
            if (!url.StartsWith("http://", StringComparison.CurrentCultureIgnoreCase) && !url.StartsWith("https://", StringComparison.CurrentCultureIgnoreCase))
                url = "http://" + url;
            Credentials = new SecureCredentials(apiUserName, apiUserPassword, null, null, null, null);
            UserCredentials = new AllarenCredentials(Credentials, allarenUserName, allarenUserPassword);
            Service = new Service($"{url}:{port}");
            PublicContext = Service.PublicContext;
            SecureContext = Service.CreateSecureContext(Credentials);
            AllarenUserContext = Service.CreateAllarenContext(UserCredentials);
        }
    }
}
