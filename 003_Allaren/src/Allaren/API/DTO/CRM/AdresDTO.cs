/*
 * Holds a postal address as strings, with Kraj as a RekordZNazwaDTO and Region as a RekordDTO,
 * whereas AdresNowyDTO takes both as SzukanyRekordDTO.
 */
using Allaren.API.DTO.Bazowe;
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.CRM
{
    public class AdresDTO : BaseDTO
    {
        public string KodPocztowy { get; set; }
        public RekordZNazwaDTO Kraj { get; set; }
        public string Miejscowosc { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public RekordDTO Region { get; set; }
        public string Ulica { get; set; }
    }
}
