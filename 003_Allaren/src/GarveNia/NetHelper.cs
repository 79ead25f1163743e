/*
 * Network checks: a ping test that raises a user-facing error when a host does not answer, the
 * machine's own IPv4 address, and its external address as reported by a web service. Both address
 * methods return null when no network interface is available.
 */
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace GarveNia
{
    public static class NetHelper
    {
        public static void CheckInternetAccess(string host)
        {
            try
            {
                using (var pinger = new Ping())
                {
                    // Waits at most 3000 ms. A reply other than success and any exception both end
                    // in the same error.
                    var reply = pinger.Send(host, 3000);
                    if (reply.Status == IPStatus.Success)
                        return;
                }
            }
            catch { }
            throw new UserException(Resources.ExceptionNames.NoInternetAccessException);
        }

        public static IPAddress GetLocalIpAddress()
        {
            if (!NetworkInterface.GetIsNetworkAvailable())
                return null;
            var host = Dns.GetHostEntry(Dns.GetHostName());
            // Returns the first IPv4 address of this host, or null when it has none.
            return host.AddressList.FirstOrDefault(ip => ip.AddressFamily == AddressFamily.InterNetwork);
        }
        public static IPAddress GetExternalIpAddress(int timeoutInSeconds = 2)
        {
            if (!NetworkInterface.GetIsNetworkAvailable())
                return null;
            try
            {
                // The environment variable GARVENIA_IPECHO overrides the service address; the
                // reply must be the address as plain text.
                var address = System.Environment.GetEnvironmentVariable("GARVENIA_IPECHO") ?? "http://ipecho.net/plain";
                // timeoutInSeconds is turned into milliseconds: the default 2 gives 2000.
                using (var webClient = new TimeoutWebClient() { Timeout = timeoutInSeconds * 1000 })
                {

                    var result = webClient.DownloadString(address);
                    if (string.IsNullOrEmpty(result))
                        return null;
                    return IPAddress.Parse(result.Trim());
                }
            }
            catch
            {
                // Any failure, including a timeout or a reply that is not an IP address, returns
                // null.
                return null;
            }
        }
    }
}
