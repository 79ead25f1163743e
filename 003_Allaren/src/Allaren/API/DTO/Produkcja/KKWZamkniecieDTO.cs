/*
 * Closes a KKW: the update fields plus two nullable switches, one to update values on the
 * warehouse batch and one to close the warehouse documents generated during production.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class KKWZamkniecieDTO : KKWAktualizacjaDTO
    {
        /// <summary>
        /// Jeżeli parametr <paramref name="true"/> to wartości na partii MAG zostaną zaktualizownane.
        /// </summary>
        public bool? AktualizacjaWartosciMag { get; set; }

        /// <summary>
        /// Jeżeli parametr <paramref name="true"/> to dokumenty magazynowe wygenerowane w procesie produkcyjnym zostaną zamknięte.
        /// </summary>
        public bool? GenerowanieDokMag { get; set; }
    }
}
