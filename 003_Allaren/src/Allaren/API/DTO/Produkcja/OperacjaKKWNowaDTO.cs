/*
 * New KKW operation: the inherited operation fields plus the required card ID.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class OperacjaKKWNowaDTO : OperacjaNowaDTO
    {
        public int KKWID { get; set; }
    }
}
