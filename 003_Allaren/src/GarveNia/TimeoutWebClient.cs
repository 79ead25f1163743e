using System;
using System.Net;

namespace GarveNia
{
    /// <summary>
    /// WebClient z ustawianym limitem czasu żądania.
    /// </summary>
    public class TimeoutWebClient : WebClient
    {
        /// <summary>
        /// Limit czasu w milisekundach.
        /// </summary>
        public int Timeout { get; set; }

        /// <summary>
        /// Domyślny limit żądania WebRequest: 100 s.
        /// </summary>
        public TimeoutWebClient()
            : this(100000)
        {
        }

        public TimeoutWebClient(int timeout)
        {
            Timeout = timeout;
        }

        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest request = base.GetWebRequest(address);
            request.Timeout = Timeout;
            return request;
        }
    }
}
