/*
 * Points at one record by its int ID and TypDanychRekordu, and adds Rodzaje and RodzajeTelefonu
 * arrays of kinds.
 */
using TBS.Utilities.Core.Formatery;
using Allaren.API.DTO.Bazowe;

namespace Allaren.API.DTO.CRM
{
    public class IdentyfikatoryKontaktoweZapytanieDTO : BaseDTO
    {
        public int ID { get; set; }
        public RodzajIdentyfikatoraKontaktowego[] Rodzaje { get; set; }
        public RodzajTelefonuKontaktowego[] RodzajeTelefonu { get; set; }
        public TypDanychRekordu TypDanych { get; set; }
    }
}
