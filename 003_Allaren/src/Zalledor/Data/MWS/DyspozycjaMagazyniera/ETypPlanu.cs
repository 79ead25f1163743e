/*
 * Declares five codes with consecutive explicit values 0 to 4, read and written through a custom
 * JSON converter.
 */
using Newtonsoft.Json;
using Allaren.API;

namespace Zalledor.Data.MWS.DyspozycjaMagazyniera
{
    [JsonConverter(typeof(Allaren.API.DefaultUnknownEnumConverter))]
    public enum ETypPlanu
    {
        Pelny = 0,
        Partia = 1,
        JL = 2,
        MiejsceMagazynowe = 3,
        JLWCalosci = 4
    }
}
