/*
 * Placement modes for a mobile report view, with Automatyczne at zero as what a new field holds.
 */
namespace Allaren.API.DTO.Interfejsy.Raporty
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum RaportMobilnyDefinicjaWidokPolozenieTyp
    {
        Automatyczne = 0,
        Absolutny = 1,
        Wypelnienie = 2
    }
}
