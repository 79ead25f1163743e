/*
 * Wraps a single SzukanyRekordDTO reference to one payment in a request body.
 */
namespace Allaren.API.DTO.Platnosci
{
    public class PlatnoscZamkniecieDTO
    {
        #region properties
        public SzukanyRekordDTO Platnosc { get; set; }
        #endregion properties
    }
}
