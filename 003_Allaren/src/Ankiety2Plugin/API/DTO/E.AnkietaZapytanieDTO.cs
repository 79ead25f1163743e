/*
 * Read request carrying only the identifier of one survey.
 */
#region Zakres using

using System.Composition;

#endregion Zakres using

namespace Ankiety2Plugin.API.DTO
{
    public class AnkietaZapytanieDTO
    {
        public int AnkietaID { get; set; }
    }
}
