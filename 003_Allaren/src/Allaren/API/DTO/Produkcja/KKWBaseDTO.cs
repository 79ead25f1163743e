/*
 * Holds the fields shared by KKW create, update and close requests: dates, a short description and
 * the workstation.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class KKWBaseDTO
    {
        public System.DateTime? DataRozpoczecia { get; set; }

        public System.DateTime? DataZakonczenia { get; set; }

        /// <summary>
        /// Opis jest wpisywany w drugą linią wydruków,
        /// Opis nie może być dłuższy niż 20 znaków.
        /// </summary>
        public string Opis { get; set; }

        public int? StanowiskoID { get; set; }
    }
}
