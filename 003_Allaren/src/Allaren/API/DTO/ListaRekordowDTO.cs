using Allaren.API.DTO.PolaUzytkownika;
using System;
using TBS.Data.Core;

namespace Allaren.API.DTO
{
    /// <summary>
    /// Lista rekordów składowana w DTO z dodatkowym podsumowaniem.
    /// </summary>
    /// <typeparam name="T">Typ rekordu listy.</typeparam>
    /// <typeparam name="R">Typ pozycji podsumowania.</typeparam>
    public class ListaRekordowDTO<T, R> : ListaDTO<T>
	{
		/// <summary>
		/// Identyfikatory rekordów z ostatniej synchronizacji, które nie pojawiły się w ostatnim zapytaniu i należy je usunąć w odbiorcy.
		/// </summary>
		public int[] BrakujaceID { get; set; }

		/// <summary>
		/// Pozycje podsumowania na koniec listy.
		/// </summary>
		public virtual R Podsumowanie { get; set; }

		/// <summary>
		/// Definicje pól użytkownika dla obiektów na liście.
		/// </summary>
        public PoleUzytkownikaDefinicjaDTO[] PolaUzytkownikaDefinicje { get; set; }

        /// <summary>
        /// Słowniki pól użytkownika dla obiektów na liście.
        /// </summary>
        public SlownikUzytkownikaDTO[] PolaUzytkownikaSlowniki { get; set; }
	}

    /// <summary>
    /// Klasa służąca do Data Transfer Object (DTO) dla serwisu WCF.
    /// Lista rekordów składowana w DTO z dodatkowym podsumowaniem.
    /// </summary>
    /// <typeparam name="T">Typ rekordu</typeparam>
    public class ListaRekordowDTO<T> : ListaRekordowDTO<T, T>
    {
    }
}
