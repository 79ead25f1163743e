/*
 * Shared base of the e-mail DTOs, holding Adres, Uwagi and two nullable consent flags.
 */
namespace Allaren.API.DTO.CRM
{
    public class AdresEmailBaseDTO
    {
        public string Adres { get; set; }
        public string Uwagi { get; set; }
        public bool? ZgodaNaInformacjeHandlowe { get; set; }
        public bool? ZgodaNaKomunikatyINewslettery { get; set; }
    }
}
