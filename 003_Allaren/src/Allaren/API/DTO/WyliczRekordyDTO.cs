using TBS.Data.Core;

namespace Allaren.API.DTO
{
	/// <summary>
	/// Żądanie wyliczenia rekordów.
	/// </summary>
	public class WyliczRekordyDTO : ListaZapytanieDTO
	{
		/// <summary>
		/// Filtr na typ danych.
		/// </summary>
		public TypDanychRekordu TypDanych { get; set; }
	}
}
