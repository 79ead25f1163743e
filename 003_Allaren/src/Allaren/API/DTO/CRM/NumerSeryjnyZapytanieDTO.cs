/*
 * Licence lookup by customer search record, optionally filtered by the nullable Tymczasowy flag.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class NumerSeryjnyZapytanieDTO : BaseDTO
    {
        public Allaren.API.DTO.SzukanyRekordDTO Klient { get; set; }

        public Boolean? Tymczasowy { get; set; }
    }
}
