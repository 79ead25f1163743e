/*
 * Goods activity where zero means Nieaktywny, unlike AktywnoscTowaru where zero is Nieznana.
 */
namespace Allaren.API.DTO.Magazyn
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum TowarAktywnosc
    {
        Nieaktywny = 0,
        Aktywny = 1,
        DoUruchomienia = 2
    }
}
