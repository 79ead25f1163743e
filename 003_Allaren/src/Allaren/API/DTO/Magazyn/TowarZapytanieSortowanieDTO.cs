/*
 * One sort key: the field to sort by and whether the order is descending; Malejaco defaults to
 * false.
 */
namespace Allaren.API.DTO.Magazyn
{
	public class TowarZapytanieSortowanieDTO
	{
		public bool Malejaco { get; set; }
		public TowarZapytanieSortowanie Pole { get; set; }
	}

}
