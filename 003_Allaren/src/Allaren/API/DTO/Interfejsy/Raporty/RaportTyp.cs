/*
 * Tells desktop reports from mobile ones; an unset field means Desktop.
 */
namespace Allaren.API.DTO.Interfejsy.Raporty
{
    using Newtonsoft.Json;


    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum RaportTyp
    {
        Desktop = 0,
        Mobilny = 1
    }
}
