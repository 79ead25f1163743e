using TBS.Data.Core;

namespace Allaren.API.DTO.WartosciDowolne
{
    /// <summary>
    /// Wartość dowolna.
    /// </summary>
    public class WartoscDowolnaDTO : BaseDTO
    {
        /// <summary>
        /// Identyfikator definicji.
        /// </summary>
        public int DefinicjaID { get; set; }

        /// <summary>
        /// Reguły zastosowania wartości dowolnej.
        /// </summary>
        public FiltrWartosciDowolnejDTO[] Filtry { get; set; }

        /// <summary>
        /// Nazwa.
        /// </summary>
        public string Nazwa { get; set; }

        /// <summary>
        /// Opis.
        /// </summary>
        public string Opis { get; set; }

        /// <summary>
        /// Powiązany słownik, jeśli dostęp jest w trybie ListaWyboru.
        /// </summary>
        public int? SlownikID { get; set; }

        /// <summary>
        /// Rozmiarówka.
        /// </summary>
        public int? SlownikRozmiarowkiID { get; set; }

        /// <summary>
        /// Typ.
        /// </summary>
        public TypWartosciDowolnej Typ { get; set; }

        /// <summary>
        /// Wartości wartości dowolnej.
        /// </summary>
        public string[] Wartosci { get; set; }

        /// <summary>
        /// Czy wielokrotna.
        /// </summary>
        public bool Wielokrotna { get; set; }
    }
}
