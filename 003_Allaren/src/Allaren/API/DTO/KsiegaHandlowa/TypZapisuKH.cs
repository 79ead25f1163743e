/*
 * Ledger entry types with no zero member; each Budzet value is its Zapis value plus 4, as 1 to 5
 * and 16 to 20.
 */
namespace Allaren.API.DTO.KsiegaHandlowa
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum TypZapisuKH
    {
        ZapisKH = 1,
        BudzetKH = 5,
        Predekret = 8,
        ZapisControlling = 16,
        BudzetControlling = 20
    }
}
