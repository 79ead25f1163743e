/*
 * App work mode: full at zero, then Handlowiec and Magazynier.
 */
namespace Allaren.API.DTO.Program.AllarenLite
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum AllarenLiteTrybPracy
    {
        Pelny = 0,
        Handlowiec = 1,
        Magazynier = 2
    }
}
