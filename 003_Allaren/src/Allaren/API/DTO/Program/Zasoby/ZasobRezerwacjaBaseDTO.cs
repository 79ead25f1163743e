using Zalledor.Internal.Enums;
using System;
using TBS.Data.Core;
using TBS.Core;

namespace Allaren.API.DTO.Program.Zasoby
{
    /// <summary>
    /// Dane rezerwacji zasobu.
    /// </summary>
    public class ZasobRezerwacjaBaseDTO
    {
        /// <summary>
        /// Czas od.
        /// </summary>
        public DateTime? DataCzasRozpoczecia { get; set; }

        /// <summary>
        /// Czas do.
        /// </summary>
        public DateTime? DataCzasZakonczenia { get; set; }

        /// <summary>
        /// Identyfikator powiązanego elementu.
        /// </summary>
        public int? ElementId { get; set; }

        /// <summary>
        /// Identyfikator obiektu.
        /// </summary>
        public int? ObiektID { get; set; }

        /// <summary>
        /// Typ danych powiązanych obiektu.
        /// </summary>
        public TypDanychRekordu? ObiektPowiazanyDataTyp { get; set; }

        /// <summary>
        /// Identyfikator powiązanego obiektu.
        /// </summary>
        public int? ObiektPowiazanyID { get; set; }

        /// <summary>
        /// Opis.
        /// </summary>
        public string Opis { get; set; }

        /// <summary>
        /// Przestój powód ID.
        /// </summary>
        public int? PrzestojPrzyczynaID { get; set; }

        /// <summary>
        /// Powód przestoju.
        /// </summary>
        public string PrzestojPrzyczynaPowod { get; set; }

        /// <summary>
        /// Rodzaj rezerwacji.
        /// </summary>
        public ZasobRezerwacjaRodzaj Rodzaj { get; set; }

        /// <summary>
        /// Wydział.
        /// </summary>
        public int? WydzialID { get; set; }
    }
}
