/*
 * Root of a KKW scheduling request: the card ID, its operations each holding instructions, and the
 * update scope for operations and instructions. Nesting runs from PlanKKWDTO through
 * PlanKKWOperacjaDTO and PlanKKWInstrukcjaDTO down to material, tool and worker rows. Each
 * Aktualizuj flag is read together with its ID array, so the array limits the update only when its
 * flag is true.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class PlanKKWDTO
    {
        /// <summary>
        /// True - zaktualizowane zostaną tylko wskazane instrukcje / false - zaktualizowane zostaną wszystkie
        /// </summary>
        public bool AktualizujTylkoWskazaneInstrukcje { get; set; }
        /// <summary>
        /// True - zaktualizowane zostaną tylko wskazane operacje / false - zaktualizowane zostaną wszystkie
        /// </summary>
        public bool AktualizujTylkoWskazaneOperacje { get; set; }
        /// <summary>
        /// Id karty kontroli wykonania
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Id instrukcji do aktualizacji
        /// </summary>
        public int[] InstrukcjeDoAktualizacjiID { get; set; }
        /// <summary>
        /// Lista Operacji do zaplanowania
        /// </summary>
        public PlanKKWOperacjaDTO[] Operacje { get; set; }
        /// <summary>
        /// Id operacji do aktualizacji
        /// </summary>
        public int[] OperacjeDoAktualizacjiID { get; set; }
    }
}
