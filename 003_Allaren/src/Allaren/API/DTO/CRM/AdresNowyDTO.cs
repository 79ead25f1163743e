/*
 * Mirrors AdresDTO for input with the same string fields, but Kraj and Region are SzukanyRekordDTO
 * references instead of RekordZNazwaDTO and RekordDTO.
 */
using Allaren.API.DTO.Bazowe;
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.CRM
{
    public class AdresNowyDTO : BaseDTO
    {
        public string KodPocztowy { get; set; }
        public SzukanyRekordDTO Kraj { get; set; }
        public string Miejscowosc { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public SzukanyRekordDTO Region { get; set; }
        public string Ulica { get; set; }
    }
}
