/*
 * Adds a reference to the accounting entry the new line belongs to, on top of the inherited line
 * fields.
 */
namespace Allaren.API.DTO.KsiegaHandlowa
{
    public class KsiegaHandlowaZapisElementNowyDTO : KsiegaHandlowaZapisElementDTO
    {
        public SzukanyRekordDTO ZapisKsiegowy { get; set; }
    }
}
