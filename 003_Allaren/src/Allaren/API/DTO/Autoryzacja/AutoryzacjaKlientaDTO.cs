/*
 * Request body for ZalogujKlientaAllaren, allowing several LoginTyp values in one request.
 */
namespace Allaren.API.DTO.Autoryzacja
{
    public class AutoryzacjaKlientaDTO
    {
        public string Haslo { get; set; }

        public string Login { get; set; }

        public AutoryzacjaKlientaLoginTyp[] LoginTyp { get; set; }
    }
}
