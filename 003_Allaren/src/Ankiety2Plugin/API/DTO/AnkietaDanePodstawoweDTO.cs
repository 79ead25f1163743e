/*
 * Minimal survey record: identifier, name and template identifier, with no question data.
 */
#region Zakres using

using System.Composition;

#endregion Zakres using

namespace Ankiety2Plugin.API.DTO
{
    public class AnkietaDanePodstawoweDTO
    {
        public int ID { get; set; }
        public string Nazwa { get; set; }
        public int SzablonID { get; set; }
    }
}
