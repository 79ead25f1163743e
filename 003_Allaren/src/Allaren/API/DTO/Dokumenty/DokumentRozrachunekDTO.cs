/*
 * Groups a decimal Kwota with Dokument and Kontrahent references, an Opis text and the
 * ZezwolNaZamknietymDokumencie flag.
 */
using System;
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentRozrachunekDTO
    {
        /// <summary>
        /// Nullable, so the date can be omitted.
        /// </summary>
        public DateTime? DataPlatnosci { get; set; }
        public SzukanyRekordDTO Dokument { get; set; }
        public SzukanyRekordDTO Kontrahent { get; set; }
        public decimal Kwota { get; set; }
        public string Opis { get; set; }
        public bool ZezwolNaZamknietymDokumencie { get; set; }
    }
}
