/*
 * Payment direction as 0 and 1, unlike EStrona's -1 and +1.
 */
namespace Allaren.API.DTO.Platnosci
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum PlatnosciTyp
    {
        Wyplaty = 0,
        Wplaty = 1
    }
}
