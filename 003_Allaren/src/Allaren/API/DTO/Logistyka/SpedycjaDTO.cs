/*
 * Forwarder record: integer ID, name, and the confirmation email and phone strings.
 */
namespace Allaren.API.DTO.Logistyka
{
    public class SpedycjaDTO: BaseDTO
    {
        public int ID { get; set; }
        public string Nazwa { get; set; }

        public string PotwierdzenieMail { get; set; }
        public string PotwierdzenieTelefon { get; set; }
    }
}
