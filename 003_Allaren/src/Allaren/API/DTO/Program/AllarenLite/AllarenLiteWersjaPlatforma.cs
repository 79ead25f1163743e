/*
 * Client platform, Android at zero and IOS at one.
 */
namespace Allaren.API.DTO.Program.AllarenLite
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum AllarenLiteWersjaPlatforma
    {

        Android = 0,

        IOS = 1,
    }
}
