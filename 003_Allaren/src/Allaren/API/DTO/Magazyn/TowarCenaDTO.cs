/*
 * One product price for a single price group and currency, holding net and gross amounts; the
 * group and the currency each come as both an ID and a code.
 */
using Zalledor.Data.Handel;
using Zalledor.Data.Magazyn;
using System;

namespace Allaren.API.DTO.Magazyn
{
	public class TowarCenaDTO
	{
		public Decimal CenaBrutto { get; set; }
		public Decimal CenaNetto { get; set; }
		public Boolean Domyslny { get; set; }
		public Int32 GrupaCenID { get; set; }
		public string GrupaCenKod { get; set; }
		public Int32 ID { get; set; }
		public Int32 TowarID { get; set; }
		public Int32 WalutaID { get; set; }
		public string WalutaKod { get; set; }
	}
}
