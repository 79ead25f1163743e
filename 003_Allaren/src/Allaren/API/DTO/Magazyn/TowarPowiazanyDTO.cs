/*
 * A related product with its quantity and link type, giving both the source and the target product
 * IDs.
 */
namespace Allaren.API.DTO.Magazyn
{
	public class TowarPowiazanyDTO : RekordZNazwaDTO
	{
		public decimal Ilosc { get; set; }
		public int TowarID { get; set; }
		public int TowarZrodlowyID { get; set; }
		public TowarPowiazanyTyp Typ { get; set; }
	}
}
