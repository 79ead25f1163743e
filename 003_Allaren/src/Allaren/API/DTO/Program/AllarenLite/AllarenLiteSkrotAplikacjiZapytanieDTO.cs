/*
 * Lists shortcuts filtered by shortcut IDs, employee IDs (PracodnikID), group IDs and addresses in
 * Adresy.
 */
namespace Allaren.API.DTO.Program.AllarenLite
{
    public class AllarenLiteSkrotAplikacjiZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        public int[] ID { get; set; }
        public int[] PracodnikID { get; set; }
        public int[] GrupaID { get; set; }
        public string[] Adresy { get; set; }
    }
}
