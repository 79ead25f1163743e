/*
 * Request to create a transport from referenced logistic units, with an optional transport type.
 */
using Zalledor.Data.Logistyka;

namespace Allaren.API.DTO.Logistyka
{
    public class TransportNowyDTO
    {
        public SzukanyRekordDTO[] JednostkiLogistyczne { get; set; }

        public ETypTransportu? TypTransportu { get; set; }
    }
}
