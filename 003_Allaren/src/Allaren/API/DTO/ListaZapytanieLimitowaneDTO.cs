using System;
using TBS.Data.Core;

namespace Allaren.API.DTO
{
    /// <summary>
    /// Klasa bazowa dla Data Transfer Object (DTO) dla serwisu WCF.
    /// Dotyczy metod statycznych ograniczonych limitem rekordów (bez możliwości dostosowania zwracanych danych przez klienta).
    /// </summary>
    public class ListaZapytanieLimitowaneDTO : ListaZapytanieDTO
	{
		/// <summary>
		/// Limit elementów na liście wynikowej pochodzącej z widoku.
		/// </summary>
		public int? WidokLimitowany { get; set; }
    }
}
