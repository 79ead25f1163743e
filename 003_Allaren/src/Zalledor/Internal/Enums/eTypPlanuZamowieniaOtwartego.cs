/*
 * Enum bound to DefaultUnknownEnumConverter with explicit values 0 to 3; TYP_PZO_UNKNOWN is 0 and
 * therefore the default value.
 */
using Newtonsoft.Json;
using Allaren.API;

namespace Zalledor.Internal.Enums
{
    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum eTypPlanuZamowieniaOtwartego
    {
        TYP_PZO_UNKNOWN = 0,
        /// <summary>
        /// normalny
        /// </summary>
        TYP_PZO_NORMALNY = 1,
        /// <summary>
        /// nagla
        /// </summary>
        TYP_PZO_NAGLY = 2,
        /// <summary>
        /// przeterminowane
        /// </summary>
        TYP_PZO_PRZETERMINOWANY = 3
    }
}
