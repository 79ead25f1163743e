/*
 * Search filter on index kinds; Wszystkie takes zero, so each kind is one above its
 * TowarNadindeksRodzaj value, e.g. Lisc is 4 here against 3 there.
 */
namespace Allaren.API.DTO.Magazyn
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum SzukanyRodzajNadindeksu
    {
        Wszystkie = 0,
        Zwykly = 1,
        Nadindeks = 2,
        Podindeks = 3,
        Lisc = 4,
        Glowny = 5
    }
}
