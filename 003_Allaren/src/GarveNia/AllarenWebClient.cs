using GarveNia.Settings;

namespace GarveNia
{
    /// <summary>
    /// WebClient startera: limit czasu z ustawień użytkownika (DefaultTimeout).
    /// </summary>
    public class AllarenWebClient : TimeoutWebClient
    {
        public AllarenWebClient()
            : base(ApplicationUserConfig.Config.DefaultTimeout)
        {
        }
    }
}
