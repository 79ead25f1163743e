using TBS.Data.Core;
using Newtonsoft.Json;
using TBS.Core;

namespace Allaren.API.DTO
{
    /// <summary>
	/// Stan danych, zależny od czasu
	/// </summary>
    public class StanDanychDTO
    {
		/// <summary>
		/// Tekst informacji, ostrzeżenia lub błędu.
		/// </summary>
		public string Tekst { get; set; }

		/// <summary>
		/// Typ danych.
		/// </summary>
		public StanDanychTyp Typ { get; set; }
    }
}
