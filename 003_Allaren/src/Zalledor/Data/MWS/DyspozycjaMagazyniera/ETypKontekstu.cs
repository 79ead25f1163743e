/*
 * Declares five codes with explicit positive and negative values, read and written through a
 * custom JSON converter.
 */
using Newtonsoft.Json;
using Allaren.API;

namespace Zalledor.Data.MWS.DyspozycjaMagazyniera
{
    [JsonConverter(typeof(Allaren.API.DefaultUnknownEnumConverter))]
    public enum ETypKontekstu
    {
        /// <summary>
        /// No member equals 0, so a default-initialized value matches no named member.
        /// </summary>
        OdlozenieTowaru = 1,
        OdlozenieJL = 2,
        PrzepakowanieTowaru = 3,
        PobranieJL = -2,
        PobranieTowaru = -1
    }
}
