/*
 * Price change for one product, given as an array of per-group price entries.
 */
namespace Allaren.API.DTO.Magazyn
{
	public class ZmianaCenTowaruDTO : BaseDTO
	{
		public ZmianaCenGrupyDTO[] Ceny { get; set; }
		public SzukanyRekordDTO Towar { get; set; }
	}
}
