/*
 * Updates a KKW material line and picks the batch it draws from by batch number, batch date,
 * receipt batch ID and the way the batch was chosen.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class MaterialowkaKKWAktualizacjaDTO : MaterialowkaAktualizacjaDTO
    {
        public System.DateTime? DataPartii { get; set; }

        /// <summary>
        /// Materiał został wskazaniy ręcznie, należy podać PartiaPZID.
        /// </summary>
        public int? KKWID { get; set; }
        
        /// <summary>
        /// Materiał został wskazany automatycznie, należy podać KKWID.
        /// </summary>
        public int? KKWNodID { get; set; }

        public string NumerPartii { get; set; }

        public int? PartiaPZID { get; set; }
        
        /// <summary>
        /// The picking mode goes with the IDs: a manual pick needs PartiaPZID, an automatic one
        /// needs KKWID.
        /// </summary>
        public Materialowka.MaterialowkaSposobWskazaniaPartii? WskazaniePartii { get; set; }
    }
}
