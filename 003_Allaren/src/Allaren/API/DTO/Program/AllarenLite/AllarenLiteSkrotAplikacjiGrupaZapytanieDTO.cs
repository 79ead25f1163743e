/*
 * Lists shortcut groups filtered by group IDs and by employee IDs in PracodnikID.
 */
namespace Allaren.API.DTO.Program.AllarenLite
{
    public class AllarenLiteSkrotAplikacjiGrupaZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        public int[] ID { get; set; }
        public int[] PracodnikID { get; set; }
    }
}
