/*
 * Goods kinds 0 to 8; each value equals the TowarRodzaj member of the same name without the Rodzaj
 * prefix.
 */
namespace Allaren.API.DTO.Magazyn
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum RodzajTowaru
    {
        RodzajTowar = 0,
        RodzajUsluga = 1,
        RodzajKoszt = 2,
        RodzajTK = 3,
        RodzajZestaw = 4,
        RodzajBilet = 5,
        RodzajCzynnosc = 6,
        RodzajRozmiarowka = 7,
        RodzajPseudoTowar = 8
    }
}
