/*
 * Pairs a logistic-unit reference with a target-document reference.
 */
namespace Allaren.API.DTO.JednostkiLogistyczne
{
    public class JednostkaLogistycznaRealizacjaNowaDTO
    {
        public SzukanyRekordDTO DokumentDocelowy { get; set; }

        public SzukanyRekordDTO JednostkaLogistyczna { get; set; }
    }
}
