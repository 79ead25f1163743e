/*
 * Declares three codes where 0 sits between +1 and -1, read and written through a custom JSON
 * converter.
 */
using Newtonsoft.Json;
using Allaren.API;

namespace Zalledor.Data.MWS.DyspozycjaMagazyniera
{
    [JsonConverter(typeof(Allaren.API.DefaultUnknownEnumConverter))]
    public enum EKierunekPlanu
    {
        Przeniesienie = 0,
        Odlozenie = 1,
        Pobranie = -1
    }
}
