/*
 * Payment side as a sign: Wplata +1, Wyplata -1, with no zero member.
 */
namespace Allaren.API.DTO.Platnosci
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum EStrona
    {
        Wplata = 1,
        Wyplata = -1
    }
}
