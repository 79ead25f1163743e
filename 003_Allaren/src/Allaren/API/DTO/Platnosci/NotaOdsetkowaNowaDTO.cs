/*
 * Issues a new interest note: date, client, payment form, warehouse, branch, currency, optional
 * series, interest kind, and the settlements it charges.
 */
using System;

namespace Allaren.API.DTO.Platnosci
{
    /// <summary>
    /// Every party and setting is a SzukanyRekordDTO lookup rather than a raw ID. Data is a plain
    /// DateTime and arrives as DateTime.MinValue if not set. Each ZrodloweRozrachunki entry brings
    /// its own interest and debt amounts.
    /// </summary>
    public class NotaOdsetkowaNowaDTO
    {
        /// <summary>
        ///     Wymagane określenie daty wystawienia nowej noty odsetkowej
        /// </summary>
        public DateTime Data { get; set; }
        /// <summary>
        ///     Obowiązkowe określenie formy płatności zapisanej w ramach helpera TypDanychRekordu z wartoscia = ExInFormaPlatnosci
        /// </summary>
        public SzukanyRekordDTO FormaPlatnosci { get; set; }
        /// <summary>
        ///     Obowiazkowe wskazanie do kogo adresowana bedzie noty odsetkowa
        /// </summary>
        public SzukanyRekordDTO Kontrahent { get; set; }
        /// <summary>
        ///     Obowiazkowe określenie magazynu dla wystawianego dokumentu
        /// </summary>
        public SzukanyRekordDTO Magazyn { get; set; }
        /// <summary>
        ///     Obowiązkowe określenie oddziału dla wystawianego dokumentu
        /// </summary>
        public SzukanyRekordDTO Oddzial { get; set; }
        /// <summary>
        /// Interest kind, given as a lookup like the other references;
        /// NotyOdsetkoweNaliczenieZapytanieDTO carries the same field when interest is computed.
        /// </summary>
        public SzukanyRekordDTO RodzajOdsetek { get; set; }
        /// <summary>
        ///     Opcjonalnie można przekazać serię dla wystawianego dokumentu
        /// </summary>
        public string Seria { get; set; }
        /// <summary>
        ///     Obowiązkowe określenie waluty wystawianego dokumentu
        /// </summary>
        public SzukanyRekordDTO Waluta { get; set; }
        /// <summary>
        ///     Obowiązkowe wskazanie dokumentów o przeterminowanych rozrachunkach oraz zadłużeniu ponad stan
        /// </summary>
        public NotaOdsetkowaPozycjaDTO[] ZrodloweRozrachunki { get; set; }
    }
}
