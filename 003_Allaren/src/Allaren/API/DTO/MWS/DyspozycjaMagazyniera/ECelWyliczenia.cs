/*
 * Two purposes for a calculation, with GenerowanieListuPrzewozowego at zero as what a new field
 * holds.
 */
namespace Allaren.API.DTO.MWS.DyspozycjaMagazyniera
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum ECelWyliczenia
    {
        GenerowanieListuPrzewozowego = 0,

        ResetJednostekLogistycznych = 1
    }
}
