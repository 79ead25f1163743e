/*
 * Clears data from the costing with this ID; each flag set to true removes one section: other
 * costs, materials, tools, receipts or labour.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class KalkulacjaUsuwanieDanychDTO
    {
        public int ID { get; set; }

        public bool? UsuwanieInneKoszty { get; set; }

        public bool? UsuwanieMaterialy { get; set; }
        
        public bool? UsuwanieNarzedzia { get; set; }

        public bool? UsuwaniePrzychody { get; set; }

        public bool? UsuwanieRobocizny { get; set; }
    }
}
