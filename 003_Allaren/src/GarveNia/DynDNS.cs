using System.Net;
using System.Net.Sockets;
using System.Text;

namespace GarveNia;


/// <summary>
/// Opening the server's firewall: the firewall lets in the address a DynDNS host name points at.
/// Unlock points the name at this station's public IP, lock at EmptyAddress; updates use the dyndns2
/// protocol (GET .../nic/update?hostname=…&amp;myip=…, answer "good"/"nochg"). The update address,
/// with the login and the host name, comes from the GARVENIA_DYNDNS environment variable, e.g.
/// http://user:pass@127.0.0.1:8245/nic/update?hostname=firewall.example; without it DynDNS is off.
/// </summary>
public class DynDNS
{
    const string SettingVariable = "GARVENIA_DYNDNS";

    public static DynDNS Instance { get; } = new DynDNS(Environment.GetEnvironmentVariable(SettingVariable));

    readonly Uri _updateAddress;

    public IPAddress EmptyAddress { get; } = IPAddress.Any;

    DynDNS(string updateAddress)
    {
        if (Uri.TryCreate(updateAddress, UriKind.Absolute, out var uri))
            _updateAddress = uri;
    }

    public bool IsActive() => _updateAddress != null;

    string HostName => _updateAddress.Query.TrimStart('?').Split('&').Select(x => x.Split(new[] { '=' }, 2))
        .Where(x => x.Length == 2 && x[0] == "hostname").Select(x => Uri.UnescapeDataString(x[1])).FirstOrDefault();

    /// <summary>
    /// The address the DynDNS name resolves to now.
    /// </summary>
    public IPAddress GetDynDnsIP()
        => Dns.GetHostAddresses(HostName).FirstOrDefault(x => x.AddressFamily == AddressFamily.InterNetwork) ?? EmptyAddress;

    public IPAddress GetMyIP()
        => NetHelper.GetExternalIpAddress(5) ?? throw new UserException(Resources.ExceptionNames.NoInternetAccessException);

    /// <summary>
    /// Points the DynDNS name at this station's public IP (unlock) or at EmptyAddress (lock).
    /// </summary>
    public void UpdateIt(bool unlock)
    {
        var address = new UriBuilder(_updateAddress) { UserName = string.Empty, Password = string.Empty };
        address.Query = address.Query.TrimStart('?') + "&myip=" + (unlock ? GetMyIP() : EmptyAddress);

        using (var client = new TimeoutWebClient())
        {
            if (!string.IsNullOrEmpty(_updateAddress.UserInfo))
                client.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(Uri.UnescapeDataString(_updateAddress.UserInfo)));

            var answer = client.DownloadString(address.Uri).Trim();
            if (!answer.StartsWith("good") && !answer.StartsWith("nochg"))
                throw new UserException($"Usługa DynDNS odrzuciła zmianę adresu: {answer}");
        }
    }
}
