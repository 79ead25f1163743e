/*
 * Selects mails by ID for fetching or deleting. When fetching, it can also limit which fields come
 * back.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class MailZapytanieDTO
    {
        /// <summary>
        /// Identyfikatory maili, których dane sie chce pobrać (pobieranie/usuwanie)
        /// </summary>
        public Int32[] MaileID { get; set; }

        /// <summary>
        /// Lista stringów z nazwami pól, które mają być wypełnione w wynikach zapytania (stąd mozliwość ograniczenia zwracanych pól) (pobieranie).
        /// Wszystkie pola zwracane są jeżeli lista jest pusta lub NULL.
        /// </summary>
        public string[] ZwracanePola { get; set; }
    }
}
