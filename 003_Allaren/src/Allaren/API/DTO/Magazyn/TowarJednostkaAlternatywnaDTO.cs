/*
 * An alternative unit of one product with its own EAN and name, related to a unit by the integer
 * pair Licznik and Mianownik; weight and volume are integers here.
 */
namespace Allaren.API.DTO.Magazyn
{
	public class TowarJednostkaAlternatywnaDTO : BaseDTO
	{
		public string Ean { get; set; }
		public int ID { get; set; }
		public int JednostkaID { get; set; }
		public int Licznik { get; set; }
		public int Mianownik { get; set; }
		public string Nazwa { get; set; }
		public int Objetosc { get; set; }
		public int TowarID { get; set; }
		public int Waga { get; set; }
	}
}
