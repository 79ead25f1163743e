using System;
using TBS.Data.Core;

namespace Allaren.API.DTO
{
    /// <summary>
    /// Stan towaru na magazynie.
    /// </summary>
    public class StanTowaruNaMagazynieDTO : BaseDTO
    {
        /// <summary>
        /// Data i czas ostatniej modyfikacji danych wpływających na wszystkie stany.
        /// </summary>
        public DateTime? DataCzasOstatniejModyfikacji { get; set; }

        /// <summary>
        /// Identyfikator magazynu.
        /// </summary>
        public int MagazynID { get; set; }

        /// <summary>
        /// Oczekiwany, po odliczeniu zrealizowanych zamówień na etapie generowania dokumentów.
        /// </summary>
        public decimal Oczekiwane { get; set; }

        /// <summary>
        /// Stan handlowy.
        /// </summary>
        public decimal StanHandlowy { get; set; }

        /// <summary>
        /// Stan rzeczywisty.
        /// </summary>
        public decimal StanRzeczywisty { get; set; }

        /// <summary>
        /// Identyfikator towaru.
        /// </summary>
        public int TowarID { get; set; }

        /// <summary>
        /// Klucz główny powiązania (TowMagID).
        /// </summary>
        public int TowMagID { get; set; }

        /// <summary>
        /// Zapotrzebowany, na etapie samego sprecyzowania faktu zamówienia przez kontrahenta.
        /// </summary>
        public decimal Zapotrzebowane { get; set; }
    }
}
