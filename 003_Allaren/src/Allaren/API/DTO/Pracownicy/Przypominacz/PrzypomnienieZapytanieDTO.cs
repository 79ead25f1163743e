/*
 * Finds reminders by linked object and by arrays of recipient department and worker IDs.
 */
namespace Allaren.API.DTO.Pracownicy.Przypominacz
{
    public class PrzypomnienieZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        public TIDDTO ObiektPowiazany { get; set; }
        public int[] OdbiorcaDzialID { get; set; }
        public int[] OdbiorcaPracownikID { get; set; }
    }
}
