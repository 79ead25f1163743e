/*
 * Batch lookup extending SzukanyRekordDTO with extra match keys: DataWaznosci, NumerSeryjny,
 * Towar, Klient, Zlecenie, a KKWRozroznik lookup and a Rozroznik TIDDTO.
 */
using System;

namespace Allaren.API.DTO.Magazyn
{
    public class PartiaPZSzukanyRekordDTO : SzukanyRekordDTO
    {
        public DateTime? DataWaznosci { get; set; }
        public SzukanyRekordDTO KKWRozroznik { get; set; }
        public SzukanyRekordDTO Klient { get; set; }
        public string NumerSeryjny { get; set; }
        public TIDDTO Rozroznik { get; set; }
        public SzukanyRekordDTO Towar { get; set; }
        public SzukanyRekordDTO Zlecenie { get; set; }
    }
}
