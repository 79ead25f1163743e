/*
 * Holds the fields shared by material line requests: multiple, minimum and coefficient quantities,
 * warehouse, description and counting method.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class MaterialowkaBaseDTO
    {
        /// <summary>
        /// Because this is a nullable int, only whole multiples can be given.
        /// </summary>
        public int? IloscKrotnosc { get; set; }

        public decimal? IloscMinimalna { get; set; }

        public decimal? IloscWspolczynnik { get; set; }

        /// <summary>
        /// Nieużywane w bieżącej wersji programu.
        /// </summary>
        public string KodSkrypt { get; set; }
    
        public int? MagazynID { get; set; }

        /// <summary>
        /// Jeżeli wartość pominięta to użyta zostanie wartość: <see cref="TowarDTO.Opis"/>.
        /// </summary>
        public string Opis { get; set; }

        public MaterialowkaSposobLiczenia? SposobLiczenia { get; set; }
    }
}
