/*
 * Sort keys for work queries; the first two values match ZasobRezerwacjaZapytanieSortowanie.
 */
namespace Allaren.API.DTO.Pracownicy
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum PracaZapytanieSortowanie
    {
        DataCzasRozpoczecia = 0,
        DataCzasZakonczenia = 1,
        Temat = 2,
        Opis = 3
    }
}
