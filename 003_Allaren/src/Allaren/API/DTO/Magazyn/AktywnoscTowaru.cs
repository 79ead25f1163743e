/*
 * Goods activity with Nieznana at zero; its numbers differ from TowarAktywnosc, so a cast between
 * them mismatches.
 */
namespace Allaren.API.DTO.Magazyn
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum AktywnoscTowaru
    {
        Nieznana = 0,
        Aktywny = 1,
        Nieaktywny = 2,
        DoUruchomienia = 3,
    }
}
