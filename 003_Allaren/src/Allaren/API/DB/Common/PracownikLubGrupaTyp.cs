/*
 * Enum with members Pracownik (0) and Grupa (1), handled through DefaultUnknownEnumConverter.
 */
using Newtonsoft.Json;

namespace Allaren.API.DB.Common
{
    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum PracownikLubGrupaTyp
    {
        Pracownik,
        Grupa
    }
}
