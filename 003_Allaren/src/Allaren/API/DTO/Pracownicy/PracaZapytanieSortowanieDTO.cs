/*
 * One sort key for PracaZapytanieDTO.Sortowanie: a field from PracaZapytanieSortowanie and a
 * direction.
 */
namespace Allaren.API.DTO.Pracownicy
{
    /// <summary>
    /// Malejaco is a plain bool, so an entry that leaves it unset sorts ascending.
    /// </summary>
    public class PracaZapytanieSortowanieDTO
    {
        /// <summary>
        ///     Parametr mówi czy zapytanie ma zwrócić wyniki w kolejnosci malejacej według właściwości z 
        ///     <see cref="PracaZapytanieSortowanieDTO.Pole"/>. Jeśli nie podano wynik będzie zwrócony
        ///     w kolejności rosnącej.
        /// </summary>
        public bool Malejaco { get; set; }
        /// <summary>
        ///     Właściwość po którym zapytanie będzie sortowane.
        /// </summary>
        public PracaZapytanieSortowanie Pole { get; set; }
    }

    
}
