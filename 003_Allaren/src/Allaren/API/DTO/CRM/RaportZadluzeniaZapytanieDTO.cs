/*
 * Asks for the debt report of one customer named by a search record.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class RaportZadluzeniaZapytanieDTO : BaseDTO
    {
        public Allaren.API.DTO.SzukanyRekordDTO Klient { get; set; }
    }
}
