/*
 * Resource sort keys: Kod 0, Nazwa 1, ID 2.
 */
namespace Allaren.API.DTO.Program.Zasoby
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum ZasobZapytanieSortowanie
    {
        Kod = 0,
        Nazwa = 1,
        ID = 2
    }
}
