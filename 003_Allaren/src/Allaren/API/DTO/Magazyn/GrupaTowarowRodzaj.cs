/*
 * Selects which of three goods group sets is meant, GrupaI being zero.
 */
namespace Allaren.API.DTO.Magazyn
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum GrupaTowarowRodzaj
    {
        GrupaI = 0,
        GrupaII = 1,
        GrupaWWW = 2
    }
}
