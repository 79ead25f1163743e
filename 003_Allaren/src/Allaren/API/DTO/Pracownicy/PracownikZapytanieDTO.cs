/*
 * Looks up one worker through the SzukanyRekordDTO fields and may ask for the document defaults in
 * PracownikDTO.WartosciDomyslne.
 */
namespace Allaren.API.DTO.Pracownicy
{
    public class PracownikZapytanieDTO : SzukanyRekordDTO
    {
        /// <summary>
        /// Parametr określający czy pracownik ma zostać zwyócony wraz z wersfości domyslnymi
        /// </summary>
        public bool? ZwrocUstawieniaDomyslne { get; set; }
    }
}
