/*
 * Transport order for an outside carrier: the inherited TransportDTO fields plus a forwarder
 * reference and a contractor lookup.
 */
using Allaren.API.DTO.Bazowe;
using Allaren.API.DTO.ExWejscie;

namespace Allaren.API.DTO.Logistyka
{
    public class ZlecenieTransportoweObceDTO : TransportDTO
    {
        public virtual SzukanyRekordDTO Spedycja { get; set; }

        /// <summary>
        /// Holds a whole KlientSzukanyDTO, not a number, despite the ID suffix in its name.
        /// </summary>
        public virtual KlientSzukanyDTO ZleceniobiorcaID { get; set; }
    }
}
