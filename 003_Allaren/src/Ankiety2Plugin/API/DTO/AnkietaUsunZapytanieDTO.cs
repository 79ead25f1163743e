/*
 * Delete request carrying only the identifier of the survey.
 */
#region Zakres using

using System.Composition;

#endregion Zakres using

namespace Ankiety2Plugin.API.DTO
{
    public class AnkietaUsunZapytanieDTO
    {
        public int ID { get; set; }
    }
}
