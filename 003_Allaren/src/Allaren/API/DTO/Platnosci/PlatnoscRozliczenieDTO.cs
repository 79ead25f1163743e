/*
 * Settles one document, named by a lookup, by Kwota; Kwota is a plain decimal and goes out as 0
 * when unset.
 */
namespace Allaren.API.DTO.Platnosci
{
    public class PlatnoscRozliczenieDTO
    {
        /// <summary>
        ///     Wymagany parametr z danymi określającymi dokument źródłowy dla rozliczenia.
        /// </summary>
        public SzukanyRekordDTO Dokument { get; set; }
        /// <summary>
        ///     Wymagany parametr z danymi o kwocie rozliczenia.
        /// </summary>
        public decimal Kwota { get; set; }
    }
}
