/*
 * Adds a Klient reference and a Numer string to BaseDTO.
 */
using Allaren.API.DTO.Bazowe;
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class KartaPremiowaNowaDTO : BaseDTO
    {
        public SzukanyRekordDTO Klient { get; set; }
        public string Numer { get; set; }
    }
}
