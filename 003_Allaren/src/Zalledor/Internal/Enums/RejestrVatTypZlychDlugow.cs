/*
 * Declares three codes where 0 sits between +1 and -1, read and written through a custom JSON
 * converter.
 */
using Newtonsoft.Json;
using Allaren.API;

namespace Zalledor.Internal.Enums
{
    [JsonConverter(typeof(Allaren.API.DefaultUnknownEnumConverter))]
    public enum RejestrVatTypZlychDlugow
    {
        Brak = 0,
        WycofanieZRejestruVat = 1,
        PowrotDoRejestruVat = -1
    }
}
