/*
 * Two SzukanyRekordDTO lookups: the additional name and its record.
 */
using Allaren.API.DTO;

namespace Allaren.API.DTO.Pomocnicze
{
    public class NazwaDodatkowaZapytanieDTO
    {
        public SzukanyRekordDTO NazwaDodatkowa { get; set; }
        public SzukanyRekordDTO Rekord { get; set; }
    }
}
