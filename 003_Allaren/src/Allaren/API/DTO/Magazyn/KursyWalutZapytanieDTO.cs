/*
 * Asks for the rates of the listed Waluty on an optional DataKursu date.
 */
using System;

namespace Allaren.API.DTO.Magazyn
{
    public class KursyWalutZapytanieDTO : BaseDTO
    {
        public DateTime? DataKursu { get; set; }
        public SzukanyRekordDTO[] Waluty { get; set; }
    }
}
