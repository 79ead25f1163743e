/*
 * Goods kinds 0 to 8 matching RodzajTowaru by value; an unset field reads as Towar, since C# enums
 * start at zero.
 */
namespace Allaren.API.DTO.Magazyn
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum TowarRodzaj
    {
        Towar = 0,
        Usluga = 1,
        Koszt = 2,
        TK = 3,
        Zestaw = 4,
        Bilet = 5,
        Czynnosc = 6,
        Rozmiarowka = 7,
        PseudoTowar = 8
    }
}
