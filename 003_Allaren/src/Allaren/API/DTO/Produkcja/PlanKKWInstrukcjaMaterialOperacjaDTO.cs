/*
 * Plans one material for an instruction: its quantity, an optional warehouse, and the fields
 * marked as key parts, which together identify the row.
 */
using System;

namespace Allaren.API.DTO.Produkcja
{
    /// <summary>
    /// Three key parts are nullable (OperacjaID, RezerwacjaLiniaID and ZamowienieDataCzas), so two
    /// rows can differ only in one of them being null. MagazynID is not part of the key, and Ilosc
    /// is decimal, so fractional amounts can be sent.
    /// </summary>
    public class PlanKKWInstrukcjaMaterialOperacjaDTO
    {
        /// <summary>
        /// Data i czas (potrzebna jako PK)
        /// </summary>
        public DateTime DataCzas { get; set; }
        /// <summary>
        /// Ilość materiału
        /// </summary>
        public decimal Ilosc { get; set; }
        /// <summary>
        /// Id KKW (potrzebne jako PK)
        /// </summary>
        public int KkwID { get; set; }
        /// <summary>
        /// Id magazynu
        /// </summary>
        public int? MagazynID { get; set; }
        /// <summary>
        /// Id materiału (potrzebne jako PK)
        /// </summary>
        public int MaterialID { get; set; }
        /// <summary>
        /// Id operacji (potrzebne jako PK)
        /// </summary>
        public int? OperacjaID { get; set; }
        /// <summary>
        /// Id rezerwacji linii (potrzebne jako PK)
        /// </summary>
        public int? RezerwacjaLiniaID { get; set; }
        /// <summary>
        /// Typ (potrzebne jako PK)
        /// </summary>
        public PlanKKWInstrukcjaMaterialOperacjaTyp Typ { get; set; }
        /// <summary>
        /// Data zamówienia (potrzebne jako PK)
        /// </summary>
        public DateTime? ZamowienieDataCzas { get; set; }
    }
}
