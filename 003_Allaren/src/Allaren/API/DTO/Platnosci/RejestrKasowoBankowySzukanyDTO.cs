/*
 * Extends SzukanyRekordDTO with a register's account number, kept as a plain string.
 */
namespace Allaren.API.DTO.Platnosci
{
    public class RejestrKasowoBankowySzukanyDTO : SzukanyRekordDTO
    {
        #region properties
        public string NumerRachunku { get; set; }
        #endregion properties
    }
}
