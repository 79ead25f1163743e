/*
 * Each element of the array returned by ZalogujKlientaAllaren, where OsobaKlientaID may be null.
 */
namespace Allaren.API.DTO.Autoryzacja
{
    public class AutoryzacjaKlientaWynikDTO
    {
        public int KlientID { get; set; }

        public AutoryzacjaKlientaLoginTyp LoginTyp { get; set; }

        public int? OsobaKlientaID { get; set; }
    }
}
