/*
 * Records the execution of a whole KKW spinacz: a required ID plus optional quantity, percent,
 * dictionary entry, workstation, remarks and counting mode. With WykonanieZCalosci false, a
 * ProcentWykonania of 40 records 40 percent done. ProcentWykonania is an int, so fractions of a
 * percent cannot be sent.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class SpinaczOperacjiKKWWykonanieNoweDTO
    {
        public int ID { get; set; }
        /// <summary>
        /// Ilość wykonana dla całego spinacza operacji KKW.
        /// </summary>
        public decimal? IloscWykonana { get; set; }
        /// <summary>
        /// Procent wykonania spinacza operacji dla całego spinacza
        /// </summary>
        public int? ProcentWykonania { get; set; }
        public int? SlownikWykonaniaID { get; set; }
        public SposobLiczeniaIlosciDlaSpinacza? SposobLiczeniaIlosci { get; set; }
        public int? StanowiskoID { get; set; }
        public string Uwagi { get; set; }
        /// <summary>
        /// True - spinacz wykonano w całości / False - spinacz wykonano w części (wówczas parametr procent wykonania)
        /// </summary>
        public bool? WykonanieZCalosci { get; set; }
    }
}
