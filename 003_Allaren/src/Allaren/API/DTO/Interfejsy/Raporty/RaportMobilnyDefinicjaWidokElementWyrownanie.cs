/*
 * Alignment choices for an element in a mobile report view; Blisko sits at zero, so a new field
 * holds it.
 */
namespace Allaren.API.DTO.Interfejsy.Raporty
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum RaportMobilnyDefinicjaWidokElementWyrownanie
    {
        Blisko = 0,
        Centrum = 1,
        Daleko = 2,
        Rozciagniecie = 3
    }
}
