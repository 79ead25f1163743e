/*
 * Asks for the permissions listed in Uprawnienia for the worker given in PracownikID.
 */
namespace Allaren.API.DTO.Pracownicy.Uprawnienia
{
    public class UprawnienieZapytanieDTO
    {
        /// <summary>
        ///     Identyfikator pracownika dla którego operacja ma zostać wykonana
        /// </summary>
        public int? PracownikID { get; set; }

        public UprawnienieSzukaneDTO[] Uprawnienia { get; set; }
    }
}
