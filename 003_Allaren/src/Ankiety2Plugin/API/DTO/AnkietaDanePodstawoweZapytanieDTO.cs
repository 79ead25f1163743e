/*
 * Query for basic survey data; both identifiers are nullable, so either may be omitted.
 */
#region Zakres using

using System.Composition;

#endregion Zakres using

namespace Ankiety2Plugin.API.DTO
{
    public class AnkietaDanePodstawoweZapytanieDTO
    {
        public int? AnkietaID { get; set; }
        public int? ZdarzenieID { get; set; }
    }
}
