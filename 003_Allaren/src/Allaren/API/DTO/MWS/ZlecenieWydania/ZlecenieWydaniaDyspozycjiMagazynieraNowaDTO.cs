/*
 * Carries several dispatch order references at once, on top of BaseDTO.
 */
using Zalledor.Internal.Enums;
using Allaren.Internal.Enums;

namespace Allaren.API.DTO.MWS.ZlecenieWydania
{
    public class ZlecenieWydaniaDyspozycjiMagazynieraNowaDTO : BaseDTO
    {
        public SzukanyRekordDTO[] ZleceniaWydania { get; set; }
    }
}
