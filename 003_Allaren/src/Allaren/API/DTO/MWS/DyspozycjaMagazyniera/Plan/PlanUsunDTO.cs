namespace Allaren.API.DTO.MWS.DyspozycjaMagazyniera.Plan
{
    /// <summary>
    /// Struktura do usuwania z PlanMWMSQ - przy czym oczywiście sprawdza czy dane usunięcie nie zaprzeczy w połączeniu z aktualną realizacją
    /// </summary>
    public class PlanUsunDTO
    {
        /// <summary>
        /// ID pozycji planu do usunięcia
        /// </summary>
        public int[] ID { get; set; }
    }
}
