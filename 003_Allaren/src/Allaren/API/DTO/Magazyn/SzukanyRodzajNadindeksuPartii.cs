/*
 * Three-way batch search scope with Wszystkie at zero.
 */
namespace Allaren.API.DTO.Magazyn
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum SzukanyRodzajNadindeksuPartii
    {
        Wszystkie = 0,
        Naglowki = 1,
        Pozycje = 2
    }
}
