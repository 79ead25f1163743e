/*
 * Level a reservation applies to: company, department or workstation, numbered 0 to 2.
 */
namespace Allaren.API.DTO.Program.Zasoby
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum ZasobRezerwacjaTyp
    {
        Firma = 0,
        Wydzial = 1,
        Stanowisko = 2
    }
}
