/*
 * Read model of a contact person: ID, modification time, password-changed flag, and the e-mail,
 * phone and customer-link arrays.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class OsobaKlientaDTO : OsobaKlientaBaseDTO
    {
        public DateTime DataCzasModyfikacji { get; set; }

        public AdresEmailDTO[] Emaile { get; set; }

        public bool HasloZmienione { get; set; }

        public int ID { get; set; }

        public OsobaKlientaPowiazanieDTO[] Powiazania { get; set; }

        public TelefonDTO[] Telefony { get; set; }
    }
}
