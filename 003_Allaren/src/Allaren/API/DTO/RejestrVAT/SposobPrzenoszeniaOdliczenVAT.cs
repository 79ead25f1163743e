/*
 * Carry-over of VAT deduction; its Tak 1, Nie 2 and Warunkowo 3 do not match OdliczenieVAT's
 * numbers.
 */
namespace Allaren.API.DTO.RejestrVAT
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum SposobPrzenoszeniaOdliczenVAT
    {
        ZDokumentu = 0,
        Tak = 1,
        Nie = 2,
        Warunkowo = 3
    }
}
