/*
 * Request to create a whole accounting entry: header dates, journal, year, month, number,
 * description, type and source document, plus its lines in Pozycje as
 * KsiegaHandlowaZapisElementDTO values.
 */
using System;

namespace Allaren.API.DTO.KsiegaHandlowa
{
    public class KsiegaHandlowaZapisNowyDTO
    {
        /// <summary>
        /// These dates are non-nullable, so an unset one stays DateTime.MinValue.
        /// </summary>
        public DateTime DataDokumentu { get; set; }
        public DateTime DataOperacjiGospodarczej { get; set; }
        public DateTime DataWprowadzenia { get; set; }

        public SzukanyRekordDTO Dziennik { get; set; }

        /// <summary>
        /// Miesiac is a required int (0 when unset), while MiesiacPoczatkowy may be null.
        /// </summary>
        public Int32 Miesiac { get; set; }
        public Int32? MiesiacPoczatkowy { get; set; }
        public String NumerDowodu { get; set; }

        public String Opis { get; set; }

        public KsiegaHandlowaZapisElementDTO[] Pozycje { get; set; }

        public SzukanyRekordDTO RokKsiegowy { get; set; }

        public TypZapisuKH TypZapisu { get; set; }

        public SzukanyRekordDTO ZrodlowyDokument { get; set; }
    }
}
