/*
 * Cash register kinds as bits 1, 2 and 4, with no zero member.
 */
namespace Allaren.API.DTO.Platnosci
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum eTypBankKasa
    {
        Bank = 1,
        Kasa = 2,
        RejestrInne = 4
    }
}
