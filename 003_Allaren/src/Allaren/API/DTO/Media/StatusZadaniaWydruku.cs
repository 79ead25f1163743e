/*
 * Print job states numbered 0 to 10; Archiwum, Gotowe and Kolejka each sit just before their Brak
 * or Blad variants.
 */
namespace Allaren.API.DTO.Media
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum StatusZadaniaWydruku
    {
        Nieznany = 0,
        Nieobslugiwane = 1,
        NiewlasciweZadanie = 2,
        Archiwum = 3,
        ArchiwumBrak = 4,
        ArchiwumBlad = 5,
        Gotowe = 6,
        GotoweBlad = 7,
        Kolejka = 8,
        KolejkaBrak = 9,
        KolejkaBlad = 10
    }
}
