/*
 * Sort keys for reservation queries; ID is 2, as in ZasobZapytanieSortowanie, not 0 as for goods.
 */
namespace Allaren.API.DTO.Program.Zasoby
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum ZasobRezerwacjaZapytanieSortowanie
    {
        DataCzasRozpoczecia = 0,
        DataCzasZakonczenia = 1,
        ID = 2
    }
}
