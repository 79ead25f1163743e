/*
 * Client lookup that extends SzukanyRekordDTO with ILN, NIP and REGON strings; transport orders
 * and the product and unit lookups embed it.
 */
using Allaren.Data.External.Model;

namespace Allaren.API.DTO.ExWejscie
{
    public class KlientSzukanyDTO : SzukanyRekordDTO
    {
        public string ILN
        {
            get;
            set;
        }

        public string NIP
        {
            get;
            set;
        }

        public string REGON
        {
            get;
            set;
        }
    }
}
