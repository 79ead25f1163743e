/*
 * Creates a costing: the shared fields plus its place in a hierarchy. A collective costing
 * (Zbiorcza true) takes no order line and no parent. A detailed one needs PozycjaZleceniaID, and
 * one created under KalkulacjaNadrzedna must not set Zbiorcza.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class KalkulacjaNowaDTO : KalkulacjaBaseDTO
    {
        /// <summary>
        /// Kalkulacja nadrzędna pozycji kalkulacji zbiorczej.
        /// </summary>
        public SzukanyRekordDTO KalkulacjaNadrzedna { get; set; }

        /// <summary>
        /// Pole wymagane i dostępne tylko dla tworzenia kalkulacji szczegółowych. Pole nie może zostać przekazane do <seealso cref="Zbiorcza"/> = <paramref name="true"/>.
        /// </summary>
        public SzukanyRekordDTO PozycjaZleceniaID { get; set; }

        /// <summary>
        /// Pole nie może zostać przekazane dla kalkulacji dla <seealso cref="KalkulacjaNadrzedna"/>.
        /// </summary>
        public bool? Zbiorcza { get; set; }
    }
}
