/*
 * Declares three transport codes with explicit values 0 to 2, read and written through a custom
 * JSON converter.
 */
using Newtonsoft.Json;
using Allaren.API;

namespace Zalledor.Data.Logistyka
{
    [JsonConverter(typeof(Allaren.API.DefaultUnknownEnumConverter))]
    public enum ETypTransportu
    {
        ZlecenieTransportoweWlasne = 0,
        ListPrzewozowy = 1,
        ZlecenieTransportoweObce = 2
    }
}
