/*
 * Horizontal alignment for report result cells; Domyslne sits at zero, so a new field starts with
 * it.
 */
namespace Allaren.API.DTO.Interfejsy.Raporty
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum RaportWynikStylWyrownaniePoziome
    {
        Domyslne = 0,
        Lewo = 1,
        Srodek = 2,
        Prawo = 3
    }
}
