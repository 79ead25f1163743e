/*
 * Options for copying a product card: TowarID names the source product, and each boolean selects
 * one category of data to copy, such as units, substitutes or photos.
 */
namespace Allaren.API.DTO.Magazyn
{
	public class TowarKartaKopiowanieDTO : BaseDTO
	{
		/// <summary>
		/// Every flag defaults to false, so a request that omits a flag leaves that category out;
		/// the property names form the JSON contract.
		/// </summary>
		public bool CharakterystkiMagazynowe { get; set; }
		public bool CzesciZamienne { get; set; }
		public bool JednostkiAlternatywne { get; set; }
		public bool Kalkulacje { get; set; }
		public bool KatalogTowarow { get; set; }
		public bool Podindeksy { get; set; }
		public bool PowiazaneElementyKompletu { get; set; }
		public bool Przynaleznosci { get; set; }
		public bool RecepturyDomyslne { get; set; }
		public bool StrukturyKonstrukcyjne { get; set; }
		public bool TechnologieDomyslne { get; set; }
		public int TowarID { get; set; }
		public bool WartosciDowolne { get; set; }
		public bool Zamienniki { get; set; }
		public bool Zdjecia { get; set; }
		public bool ZgodnieZUstawieniami { get; set; }
	}
}
