/*
 * Transport order run in-house: the TransportDTO fields plus references to a driver, a vehicle and
 * a forwarder, and a contractor given as a KlientSzukanyDTO lookup rather than a plain reference.
 */
using Allaren.API.DTO.Bazowe;
using Allaren.API.DTO.ExWejscie;

namespace Allaren.API.DTO.Logistyka
{
    public class ZlecenieTransportoweWlasneDTO : TransportDTO
    {
        public virtual SzukanyRekordDTO Kierowca { get; set; }

        public virtual SzukanyRekordDTO Samochod { get; set; }

        public virtual SzukanyRekordDTO Spedycja { get; set; }

        public virtual KlientSzukanyDTO Zleceniobiorca { get; set; }
    }
}
