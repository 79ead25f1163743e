/*
 * New net and gross price for one price group, with the currency given as a record.
 */
namespace Allaren.API.DTO.Magazyn
{
	public class ZmianaCenGrupyDTO : BaseDTO
	{
		public decimal CenaBrutto { get; set; }
		public decimal CenaNetto { get; set; }
		public SzukanyRekordDTO GrupaCen { get; set; }		
		public RekordDTO Waluta { get; set; }
	}
}
