/*
 * Filters print templates by ID, active and default state, record type, kind and subkind.
 * NajlepszeDopasowanie switches to a stepwise fallback search.
 */
namespace Allaren.API.DTO.Program.AllarenLite
{
    public class AllarenLiteMobilnySzablonWydrukuZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        /// <summary>
        /// Szablon wydruków o wskazany Id.
        /// </summary>
        public int? ID { get; set; }

        /// <summary>
        /// Szablony aktywne - true; nieaktywne - false
        /// </summary>
        public bool? Aktywne { get; set; }

        /// <summary>
        /// As an example of NajlepszeDopasowanie, with TypDanych T, Rodzaj 5 and Podrodzaj 2 the
        /// search tries T/5/2, then T/5 without a subkind, then T alone. Without TypDanych, that
        /// flag is not used.
        /// </summary>
        public TypDanychRekordu? TypDanych { get; set; }

        public int? Rodzaj { get; set; }

        public int? Podrodzaj { get; set; }

        public bool? Domyslne { get; set; }
        /// <summary>
        /// Używane tylko w połączeniu z filtrem <see cref="TypDanych"/>.
        /// Wywoła średniozaawansowane wyszukiwanie szablonów.
        /// Wykonana zostanie próba dobrania szablonu:
        /// - Dla wskazanego przy TypDanych Rodzaju oraz Podrodzaju.
        /// - Gdy się nie uda sprawdzony zostanie Rodzaj bez Podrodzaju.
        /// - Gdy się nie uda sprawdzony zostanie TypDanych bez Rodzaju nie Podrodzaju.
        /// </summary>
        public bool NajlepszeDopasowanie { get; set; }
    }
}
