using System;
using TBS.Data.Core;

namespace Allaren.API.DTO
{
    /// <summary>
    /// Klasa służąca do Data Transfer Object (DTO) dla serwisu WCF. Cursor statyczny.
    /// </summary>
    public class CursorDTO
	{
		/// <summary>
		/// Data i czas ważności cursora.
		/// </summary>
		public DateTime DataCzasWaznosci { get; set; }

		/// <summary>
		/// Liczba wszystkich rekordów w cursorze (obliczone zapytaniem na cały zbiór, niezależnie od zakresu).
		/// </summary>
		public int LiczbaWszystkichRekordow { get; set; }

		/// <summary>
		/// Nazwa cursora.
		/// </summary>
		public string Nazwa { get; set; }
	}
}
