/*
 * Pairs two SzukanyRekordDTO references, a left one and a right one, for a new settlement between
 * them.
 */
namespace Allaren.API.DTO.Platnosci
{
    public class PlatnoscRozliczenieNoweBaseDTO
    {
        #region properties
        public SzukanyRekordDTO RozrachunekLewy { get; set; }
        public SzukanyRekordDTO RozrachunekPrawy { get; set; }
        #endregion properties
    }
}
