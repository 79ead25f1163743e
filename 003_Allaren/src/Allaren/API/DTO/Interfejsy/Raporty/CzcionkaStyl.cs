/*
 * Report font styles whose values are distinct powers of two, so Pogrubiona|Podkreslona gives 5.
 */
namespace Allaren.API.DTO.Interfejsy.Raporty
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum CzcionkaStyl
    {
        Regularna = 0,
        Pogrubiona = 1,
        Pochyla = 2,
        Podkreslona = 4,
        Przekreslona = 8
    }
}
