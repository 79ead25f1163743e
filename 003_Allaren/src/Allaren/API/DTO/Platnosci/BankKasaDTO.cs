/*
 * Describes a cash or bank register: its identity, a ledger-register string, its type and
 * currency, and a Domyslny flag that reads false when unset.
 */
using System;

namespace Allaren.API.DTO.Platnosci
{
    public class BankKasaDTO : BaseDTO
    {
        #region properties
        public Int32 ID { get; set; }
        public String Kod { get; set; }
        public String Nazwa { get; set; }
        public String RejestrKsiegaHandlowa { get; set; }
        public eTypBankKasa Typ { get; set; }
        public Int32 WalutaID { get; set; }
        public String WalutaKod { get; set; }
				public Boolean Domyslny { get; set; }
		#endregion properties
	}
}
