/*
 * Filter for the dispatch-order list by packer, by checker, and by the states to allow or exclude.
 */
using Zalledor.Data.MWS.ZleceniaWydania;

namespace Allaren.API.DTO.MWS.ZleceniaWydania
{
    public class ZleceniaWydaniaListaZapytanieDTO
    {
        /// <summary>
        /// Jeżeli tak to wszystkie zlecenie bez ustawionego pakującego - nadpisuje prawdziwych
        /// </summary>
        public bool? BezPakujacego { get; set; }
        /// <summary>
        /// Jeżeli tak to wszystkie zlecenie bez ustawionego sprawdzającego - nadpisuje prawdziwych
        /// </summary>
        public bool? BezSprawdzajacego { get; set; }
        /// <summary>
        /// Allowed and excluded states are separate arrays; nothing here stops the same state from
        /// appearing in both, or either array from being null.
        /// </summary>
        public EStanZleceniaWydania[] DozwoloneStany { get; set; }
        public SzukanyRekordDTO Pakujacy { get; set; }
        public SzukanyRekordDTO Sprawdzajacy { get; set; }
        public EStanZleceniaWydania[] WykluczoneStany { get; set; }
    }
}
