/*
 * One contact-person sort key: the field plus a descending flag, false by default.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class OsobaKlientaZapytanieSortowanieDTO
    {
        public bool Malejaco { get; set; }

        public Allaren.API.DTO.CRM.OsobaKlientaZapytanieSortowanie Pole { get; set; }
    }
}
