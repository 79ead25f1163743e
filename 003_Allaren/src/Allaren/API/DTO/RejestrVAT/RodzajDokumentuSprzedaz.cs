/*
 * Sale document kinds as fixed codes 1, 7, 9 and 116; SW shares 9 with purchases.
 */
namespace Allaren.API.DTO.RejestrVAT
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum RodzajDokumentuSprzedaz
    {
        FV = 1,
        PR = 7,
        SW = 9,
        FW = 116
    }
}
