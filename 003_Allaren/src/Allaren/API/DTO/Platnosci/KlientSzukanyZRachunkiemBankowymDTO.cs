/*
 * Client lookup that adds a bank account number to the inherited search fields.
 */
using Allaren.API.DTO.ExWejscie;

namespace Allaren.API.DTO.Platnosci
{
    public class KlientSzukanyZRachunkiemBankowymDTO:KlientSzukanyDTO
    {
        public string NumerRachunku { get; set; }
    }
}
