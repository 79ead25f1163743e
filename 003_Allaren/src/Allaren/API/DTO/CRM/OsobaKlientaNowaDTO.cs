/*
 * Create payload for a contact person: no ID, new-type e-mails and phones, and customer links.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class OsobaKlientaNowaDTO : OsobaKlientaBaseDTO
    {
        public AdresEmailNowyDTO[] Emaile { get; set; }

        public OsobaKlientaPowiazanieDTO[] Powiazania { get; set; }

        public TelefonNowyDTO[] Telefony { get; set; }
    }
}
