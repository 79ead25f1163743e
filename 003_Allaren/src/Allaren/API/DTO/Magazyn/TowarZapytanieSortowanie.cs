/*
 * Sort keys for goods queries; ID is zero here but 2 in ZasobZapytanieSortowanie.
 */
namespace Allaren.API.DTO.Magazyn
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum TowarZapytanieSortowanie
    {
        ID = 0,
        Kod = 1,
        Nazwa = 2,
        CenaBazowa = 3,
    }
}
