/*
 * Holds two production enums: KKWNodType, with Wszystkie at -1 outside its 0 and 1, and KKWRodzaj,
 * numbered 0 to 2.
 */
namespace Allaren.API.DTO.Produkcja
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum KKWNodType
    {
        Normal = 0,
        Kooperacja = 1,
        Wszystkie = -1
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum KKWRodzaj
    {
        WgTechnologii = 0,
        ZReki = 1,
        DyspozycjaKKW = 2
    }
}
