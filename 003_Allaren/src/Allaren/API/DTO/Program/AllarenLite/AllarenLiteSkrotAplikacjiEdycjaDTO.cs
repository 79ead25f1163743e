/*
 * Edits a shortcut: the new-shortcut fields plus the ID of the shortcut to change.
 */
namespace Allaren.API.DTO.Program.AllarenLite
{
    public class AllarenLiteSkrotAplikacjiEdycjaDTO : AllarenLiteSkrotAplikacjiNowyDTO
    {
        public int ID { get; set; }
    }
}
