/*
 * Login and Haslo pair sent by ZalogujUzytkownikaAllaren and inherited by LogowanieAPIDTO.
 */
namespace Allaren.API.DTO.Autoryzacja
{
    public class DaneLogowaniaDTO
    {
        public string Haslo { get; set; }

        public string Login { get; set; }
    }
}
