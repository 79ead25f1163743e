/*
 * Imports one finished activity by start date and an IloscRBH amount rather than start and end
 * times. The worker is named by a lookup record and the linked order by TIDDTO.
 */
using Allaren.API.DTO.Pracownicy;
using System;

namespace Allaren.API.DTO.Pracownicy
{
    /// <summary>
    /// Pracownik is a SzukanyRekordDTO lookup, not a raw ID, unlike PracaNowaDTO, which takes
    /// PracownikID.
    /// </summary>
    public class PracaImportDTO
    {
        /// <summary>
        ///     Data rozpoczecia czynnosci
        /// </summary>
        public DateTime DataRozpoczecia { get; set; }
        /// <summary>
        ///     Ilosc roboczogodzin
        /// </summary>
        public decimal IloscRBH { get; set; }
        /// <summary>
        ///     Czynnosc zostan a zaksiegowana dla istniejacego zlecenia.
        /// </summary>
        public TIDDTO ObiektPowiazanyTID { get; set; }
        /// <summary>
        ///     Dodatkowe informacje o czynnosci
        /// </summary>
        public string Opis { get; set; }
        /// <summary>
        ///     Pracownik do ktorego bedzie przypisana czynnosc
        /// </summary>
        public SzukanyRekordDTO Pracownik { get; set; }
        /// <summary>
        ///     Rodzaj czynnosci
        /// </summary>
        public string Temat { get; set; }
    }
}
