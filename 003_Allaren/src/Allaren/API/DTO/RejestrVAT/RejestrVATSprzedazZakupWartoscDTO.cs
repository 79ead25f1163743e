using Zalledor.Internal.Enums;
using TBS.Data.Core;

namespace Allaren.API.DTO.RejestrVAT
{
	/// <summary>
	/// Wartość dla transakcji i stawki rejestru VAT sprzedaży/zakupu.
	/// </summary>
	public class RejestrVATSprzedazZakupWartoscDTO : RejestrVATWartoscBaseDTO
    {
		/// <summary>
		/// Czy usługa unijna.
		/// </summary>
		public virtual bool? CzyUslugaUE { get; set; }

		/// <summary>
		/// Odliczenie VAT.
		/// </summary>
		public virtual OdliczenieVAT? OdliczenieVAT { get; set; }

		/// <summary>
		/// Rodzaj kosztu.
		/// </summary>
		public virtual RodzajKosztu? RodzajKosztu { get; set; }
	}
}
