/*
 * Resource types with Nieznany at zero, so an unset type reads as unknown.
 */
namespace Allaren.API.DTO.Program.Zasoby
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum ZasobTyp
    {
        Nieznany = 0,
        GrupaRobocza = 1,
        Stanowisko = 2,
        Ogolny = 3
    }
}
