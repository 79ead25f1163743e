/*
 * Edits a group: the new-group fields plus the ID of the group to change.
 */
namespace Allaren.API.DTO.Program.AllarenLite
{
    public class AllarenLiteSkrotAplikacjiGrupaEdycjaDTO : AllarenLiteSkrotAplikacjiGrupaNowaDTO
    {
        public int ID { get; set; }
    }
}
