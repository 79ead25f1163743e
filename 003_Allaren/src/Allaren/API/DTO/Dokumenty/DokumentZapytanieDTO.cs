/*
 * Filters a customizable document list by dates, numbering parts, kinds, clients, sources, payment
 * forms, events and free values. Every scalar criterion is nullable and every set is an array, so
 * a caller fills in only the criteria it needs and leaves the rest null. Sorting combines a
 * primary Sortowanie field and SortowanieRosnaco direction with a SortowanieDodatkowe array of
 * further fields.
 */
using System;
using Allaren.API.DTO.DB;
using Allaren.API.DTO.WartosciDowolne;

namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        /// <summary>
        /// Aktywne and Nieaktywne are two separate nullable flags rather than one tri-state value.
        /// </summary>
        public bool? Aktywne { get; set; }
        public DateTime? DataCzasModyfikacji { get; set; }
        public DateTime? DataDo { get; set; }
        public DateTime? DataOd { get; set; }
        /// <summary>
        /// A nullable enum, so DataOd and DataDo can arrive without it.
        /// </summary>
        public DokumentZapytanieDataTyp? DataTyp { get; set; }
        public int[] DokumentyID { get; set; }
        public int? ID { get; set; }
        public int[] Klienci1ID { get; set; }
        /// <summary>
        /// A single record reference kept next to the Klienci1ID array of plain IDs.
        /// </summary>
        public SzukanyRekordDTO Klient1 { get; set; }
        public bool? Nieaktywne { get; set; }
        public int? Numer { get; set; }
        public string NumerObcy { get; set; }
        public string NumerPelny { get; set; }
        public string NumerWersja { get; set; }
        public string Prefix { get; set; }
        public SzukanyRekordDTO Rodzaj { get; set; }
        public int[] RodzajeID { get; set; }
        public int? Rok { get; set; }
        public string Seria { get; set; }
        public DokumentZapytanieSortowanie? Sortowanie { get; set; }
        /// <summary>
        /// Each entry carries its own Malejaco flag instead of sharing SortowanieRosnaco.
        /// </summary>
        public DokumentZapytanieSortowanieDTO[] SortowanieDodatkowe { get; set; }
        public bool? SortowanieRosnaco { get; set; }
        public WartoscWartosciDowolnejWejscieDTO[] WartosciDowolne { get; set; }
        public bool? Zamkniete { get; set; }
        public int[] ZleceniaID { get; set; }
        public ZrodloDokumentu[] Zrodla { get; set; }
        public int[] FormyPlatnosciID { get; set; }
        public DokumentZapytanieStanPlatnosci? StanPlatnosci { get; set; }
        public int[] ZdarzeniaID { get; set; }
    }
}
