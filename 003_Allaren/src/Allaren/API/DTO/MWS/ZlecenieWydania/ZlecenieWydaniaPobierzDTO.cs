/*
 * Pairs a worker and a dispatch order with a ZezwolNaZmiane flag, which reads false when unset.
 */
namespace Allaren.API.DTO.MWS.ZlecenieWydania
{
    public class ZlecenieWydaniaPobierzDTO
    {
        public SzukanyRekordDTO Pracownik { get; set; }

        public bool ZezwolNaZmiane { get; set; }

        public SzukanyRekordDTO ZlecenieWydania { get; set; }

    }
}
