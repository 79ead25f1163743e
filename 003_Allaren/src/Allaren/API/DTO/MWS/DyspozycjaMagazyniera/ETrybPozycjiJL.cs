/*
 * Two position modes; PelnaJL is zero and thus what an unset field holds.
 */
namespace Allaren.API.DTO.MWS.DyspozycjaMagazyniera
{
    using Newtonsoft.Json;
    
    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum ETrybPozycjiJL
    {
        PelnaJL = 0,

        ZawartoscJL = 1
    }
}
