/*
 * Two methods for a maximal settlement; MinimalizacjaRoznicKursowych is what a new field holds.
 */
namespace Allaren.API.DTO.Platnosci
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum MetodaRozliczeniaMaksymalnego
    {
        MinimalizacjaRoznicKursowych = 0,
        Maksimum = 1
    }
}
