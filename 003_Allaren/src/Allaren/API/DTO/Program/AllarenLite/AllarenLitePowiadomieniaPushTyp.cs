/*
 * Push channel choice: none at zero, or FCM at one.
 */
namespace Allaren.API.DTO.Program.AllarenLite
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum AllarenLitePowiadomieniaPushTyp
    {
        Brak = 0,
        FCM = 1
    }
}
