/*
 * Cost kinds for VAT, numbered 1 to 4, with no zero member.
 */
namespace Allaren.API.DTO.RejestrVAT
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum RodzajKosztu
    {
        SamochodyOsobowe = 1,
        SrodkiTrwale = 2,
        Inne = 3,
        PaliwoNieopodatkowane = 4
    }
}
