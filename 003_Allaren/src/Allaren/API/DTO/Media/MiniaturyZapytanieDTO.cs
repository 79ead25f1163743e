/*
 * Batch request for the thumbnails of many objects, with an optional target size and two flags
 * that choose default or all thumbnails.
 */
using System;

namespace Allaren.API.DTO.Media
{
    /// <summary>
    /// Zapytanie o miniatury (przekomponować jako ID -> Typ), lub rozmiar.
    /// </summary>
    public class MiniaturyZapytanieDTO
    {
        /// <summary>
        /// Dalsza dekompozycja zawartości pola Obiekty
        /// </summary>
        public bool? Domyslne { get; set; }
        /// <summary>
        /// Pole x jest unikalne - nie może zawierać dwu poleceń dla tego samego obiektu (aktualnie nie zwraca on błędu a sprawdzone zostanie ostatnie znalezione polecenie contra pierwsze)
        /// </summary>
        public MiniaturaZapytanieDTO[] Obiekty { get; set; }
        /// <summary>
        /// Width and height are independent nullable integers, so either, both or neither can be
        /// sent; nothing here enforces a positive value.
        /// </summary>
        public Int32? Szerokosc { get; set; }
        public Int32? Wysokosc { get; set; }
        /// <summary>
        /// Zwróć wszystkie miniatury nadane obiektom, nawet gdy nie są one typu domyślnego.
        /// </summary>
        public bool ZwrocWszystkie { get; set; }
    }
}
