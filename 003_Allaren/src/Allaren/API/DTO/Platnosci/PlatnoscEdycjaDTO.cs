/*
 * Edits an existing payment picked by the Platnosc lookup. Each Nowy field is nullable and carries
 * the new date, client, rate, description or register.
 */
using System;

namespace Allaren.API.DTO.Platnosci
{
    public class PlatnoscEdycjaDTO
    {
        public DateTime? NowaDataOperacji { get; set; }
        public SzukanyRekordDTO NowyKlient { get; set; }
        public decimal? NowyKursWaluty { get; set; }
        public string NowyOpis { get; set; }
        public SzukanyRekordDTO NowyRejestr { get; set; }
        public SzukanyRekordDTO Platnosc { get; set; }
    }
}
