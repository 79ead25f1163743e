using TBS.Data.Core;

namespace Allaren.API.DTO
{
    /// <summary>
    /// Strona (porcja danych listy) - przesunięcie względem początku i liczba rekordów.
    /// </summary>
    public class PorcjaListyDTO
	{
		/// <summary>
		/// Numer porcji zaczynając od zera.
		/// </summary>
		public int Indeks { get; set; }

		/// <summary>
		/// Liczba pobieranych rekordów (lub liczba rekordów w serwowanej porcji).
		/// </summary>
		public int LiczbaRekordow { get; set; }
    }
}
