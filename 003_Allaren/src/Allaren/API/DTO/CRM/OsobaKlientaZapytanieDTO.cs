/*
 * Contact-person filter by active flag, modification time, customer IDs, default customer or
 * person IDs, with an array of sort keys.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class OsobaKlientaZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        public Boolean? Aktywni { get; set; }

        public DateTime? DataCzasModyfikacji { get; set; }

        public Int32[] KlienciID { get; set; }

        public Int32? KlientDomyslnyID { get; set; }

        public Int32[] OsobyKlientaID { get; set; }

        public Allaren.API.DTO.CRM.OsobaKlientaZapytanieSortowanieDTO[] Sortowanie { get; set; }
    }
}
