using Allaren.API.DTO.PolaUzytkownika;
using System;
using TBS.Data.Core;

namespace Allaren.API.DTO
{
    /// <summary>
    /// Klasa bazowa dla Data Transfer Object (DTO) dla serwisu WCF.
    /// Dotyczy elastycznych metod statycznych (z możliwością dostosowania zwracanych danych przez klienta).
    /// </summary>
    public class ListaDostosowanaZapytanieDTO : ListaZapytanieDTO
	{
		/// <summary>
		/// Czy pobieranie danych jako synchronizacja - tryb serwera.
		/// </summary>
		public bool? CzySynchronizacja { get; set; }

		/// <summary>
		/// Łańcuch zapytania do przeszukania wszystkich pól.
		/// </summary>
		public string FiltrUniwersalny { get; set; }

		/// <summary>
		/// Pola przeszukiwane przez łańcuch zapytania FiltrUniwersalny.
		/// </summary>
		public string[] FiltrUniwersalnyPola { get; set; }

		/// <summary>
		/// Limit rekordów z widoku (zapewnienie spójności z tym co zobaczy użytkownik).
		/// </summary>
		public int? Limit { get; set; }

		/// <summary>
		/// Data ostatniej synchronizacji.
		/// </summary>
		public DateTime? OstatniaSynchronizacjaDataCzas { get; set; }

		/// <summary>
		/// Czy pobierać tylko podsumowanie (puste rekordy, wypełnione podsumowanie).
		/// </summary>
		public bool TylkoPodsumowanie { get; set; }

		/// <summary>
		/// Identyfikatory pozycji list zsynchronizowanych (w przypadku przesyłania tego samego zestawu danych jak w synchronizacji).
		/// </summary>
		public int[] ZsynchronizawaneID { get; set; }

		/// <summary>
		/// Nazwy pól na liście zwracanych w pozycji obiektu zwracanego po interpretacji listy zapytania.
		/// </summary>
		public string[] ZwracanePola { get; set; }

		/// <summary>
		/// Nazwy dodatkowych pól na liście zwracanych w pozycji obiektu zwracanego po interpretacji listy zapytania (zamiast ZwracanePolaSzczegoly).
		/// Format nazwy: Nazwa|Format
		/// </summary>
		public string[] ZwracanePolaDodatkowe { get; set; }

		/// <summary>
		/// Parametry do pól specjalnych.
		/// </summary>
		public ZwracanePoleParametrDTO[] ZwracanePolaParametry { get; set; }
    }
}
