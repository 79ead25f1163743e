/*
 * Pairs one operation ID with the instructions planned for it, linking PlanKKWDTO to
 * PlanKKWInstrukcjaDTO.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class PlanKKWOperacjaDTO
    {
        /// <summary>
        /// Id operacji do zaplanowania
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Lista instrukcji do zaplanowania dla operacji
        /// </summary>
        public PlanKKWInstrukcjaDTO[] Instrukcje { get; set; }
    }
}
