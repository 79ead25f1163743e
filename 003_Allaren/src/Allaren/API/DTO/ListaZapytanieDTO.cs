using System;
using TBS.Data.Core;

namespace Allaren.API.DTO
{
    /// <summary>
    /// Klasa bazowa dla Data Transfer Object (DTO) dla serwisu WCF.
    /// Dotyczy metod statycznych (bez możliwości dostosowania zwracanych danych przez klienta).
    /// </summary>
    public class ListaZapytanieDTO
	{
		/// <summary>
		/// Czy tworzony wydzielony cursor dla listy statycznej.
		/// </summary>
		public bool Cursor { get; set; }

		/// <summary>
		/// Nazwa cursora.
		/// </summary>
		public string CursorNazwa { get; set; }

		/// <summary>
		/// Żądana porcja danych.
		/// </summary>
		public PorcjaListyDTO Strona { get; set; }
    }
}
