/*
 * Holds the fields shared by costing create, update and approval requests. A costing is identified
 * either by Towar or by Ilosc, Kod, Nazwa and Opis, which become mandatory when Towar is missing.
 * The rest covers the date, unit, settlement key, colour, cost percentages, margin, markup and the
 * template flag.
 */
using Allaren.API.DTO.ExWejscie;
using Allaren.API.DTO.Media;

namespace Allaren.API.DTO.Produkcja
{
    public class KalkulacjaBaseDTO
    {
        public System.DateTime? Data { get; set; }

        /// <summary>
        /// Pole wymagane jeżeli nie użyto pola: <seealso cref="Towar"/>.
        /// </summary>
        public decimal? Ilosc { get; set; }

        public SzukanyRekordDTO Jednostka { get; set; }

        public string KluczRozliczeniowyKod { get; set; }

        /// <summary>
        /// Pole wymagane jeżeli nie użyto pola: <seealso cref="Towar"/>.
        /// </summary>
        public string Kod { get; set; }

        public KolorDTO Kolor { get; set; }
        
        /// <summary>
        /// Pole wymagane jeżeli nie użyto pola: <seealso cref="Towar"/>.
        /// </summary>
        public string Nazwa { get; set; }

        /// <summary>
        /// Pole wymagane jeżeli nie użyto pola: <seealso cref="Towar"/>.
        /// </summary>
        public string Opis { get; set; }

        /// <summary>
        /// Each Procent* value is nullable, so a request can leave any of them out.
        /// </summary>
        public decimal? ProcentKosztyOgolnoZakladowy { get; set; }

        public decimal? ProcentKosztyPrzerobu { get; set; }

        public decimal? ProcentKosztyStratyWBrakach { get; set; }

        public decimal? ProcentKosztyZakupu { get; set; }

        public decimal? ProcentMarza { get; set; }

        public decimal? ProcentNarzut { get; set; }

        /// <summary>
        /// Marks the costing as a template; being nullable, it can also be left unset.
        /// </summary>
        public bool? Szablon { get; set; }

        public TowarSzukanyDTO Towar { get; set; }
    }
}
