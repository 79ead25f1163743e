/*
 * Filters registers by a list of IDs and by an array of register types.
 */
using System;

namespace Allaren.API.DTO.Platnosci
{
    public class BankKasaZapytanieDTO : ListaZapytanieDTO
    {
        #region properties
        public Int32[] ID { get; set; }
        public eTypBankKasa[] Typy { get; set; }
        #endregion properties
    }
}
