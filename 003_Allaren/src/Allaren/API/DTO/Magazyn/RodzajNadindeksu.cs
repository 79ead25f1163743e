/*
 * Index kinds numbered 0 to 2, matching the first three values of TowarNadindeksRodzaj.
 */
namespace Allaren.API.DTO.Magazyn
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum RodzajNadindeksu
    {
        Zwykly = 0,
        Nadindeks = 1,
        Podindeks = 2
    }
}
