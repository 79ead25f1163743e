/*
 * Plans one tool for an instruction, keyed like the material rows but by NarzedzieID and with no
 * reservation-line part.
 */
using System;

namespace Allaren.API.DTO.Produkcja
{
    /// <summary>
    /// Ilosc is an int here, so tool counts are whole numbers, unlike the decimal material
    /// quantity. OperacjaID and ZamowienieDataCzas remain nullable key parts.
    /// </summary>
    public class PlanKKWInstrukcjaNarzedzieOperacjaDTO
    {
        /// <summary>
        /// Data i czas (potrzebna jako PK)
        /// </summary>
        public DateTime DataCzas { get; set; }
        /// <summary>
        /// Ilość narzędzi
        /// </summary>
        public int Ilosc { get; set; }
        /// <summary>
        /// Id KKW (potrzebne jako PK)
        /// </summary>
        public int KkwID { get; set; }
        /// <summary>
        /// Id magazynu
        /// </summary>
        public int? MagazynID { get; set; }
        /// <summary>
        /// Id narzędzia (potrzebne jako PK)
        /// </summary>
        public int NarzedzieID { get; set; }
        /// <summary>
        /// Id operacji (potrzebne jako PK)
        /// </summary>
        public int? OperacjaID { get; set; }
        /// <summary>
        /// Typ (potrzebne jako PK)
        /// </summary>
        public PlanKKWInstrukcjaNarzedzieOperacjaTyp Typ { get; set; }
        /// <summary>
        /// Data zamówienia (potrzebne jako PK)
        /// </summary>
        public DateTime? ZamowienieDataCzas { get; set; }
    }
}
