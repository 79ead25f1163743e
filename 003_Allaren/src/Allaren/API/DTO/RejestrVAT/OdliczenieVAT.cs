/*
 * VAT deduction levels rising from none at 0 through conditional at 1 to full at 2.
 */
namespace Allaren.API.DTO.RejestrVAT
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum OdliczenieVAT
    {
        VATNieOdliczany = 0,
        VATOdliczanyWarunkowo = 1,
        VATOdliczany = 2
    }
}
