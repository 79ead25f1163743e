/*
 * Update input for one batch, chosen by the Partia lookup: new DataWaznosci, Nazwa, NumerSeryjny,
 * Opis, Klient, Zlecenie, PoleUzytkownikaWartoscDTO values and two optional unit conversions.
 */
using System;

namespace Allaren.API.DTO.Magazyn
{
    public class PartiaPZAktualizacjaDTO
    {
        public DateTime? DataWaznosci { get; set; }
        /// <summary>
        /// Each of the two units has a nullable Dokladnosc, Licznik and Mianownik, matched to
        /// JednostkaMiary1 or JednostkaMiary2 by the 1 or 2 suffix.
        /// </summary>
        public int? DokladnoscPrzelicznikaJednostkiMiary1 { get; set; }
        public int? DokladnoscPrzelicznikaJednostkiMiary2 { get; set; }
        public SzukanyRekordDTO JednostkaMiary1 { get; set; }
        public SzukanyRekordDTO JednostkaMiary2 { get; set; }
        public SzukanyRekordDTO Klient { get; set; }
        public int? LicznikPrzelicznikaJednostkiMiary1 { get; set; }
        public int? LicznikPrzelicznikaJednostkiMiary2 { get; set; }
        public int? MianownikPrzelicznikaJednostkiMiary1 { get; set; }
        public int? MianownikPrzelicznikaJednostkiMiary2 { get; set; }
        public string Nazwa { get; set; }
        public string NumerSeryjny { get; set; }
        public string Opis { get; set; }
        public PartiaPZSzukanyRekordDTO Partia { get; set; }
        public PolaUzytkownika.PoleUzytkownikaWartoscDTO[] PolaUzytkownika { get; set; }
        public SzukanyRekordDTO Zlecenie { get; set; }
    }
}
