/*
 * New technology operation: the inherited operation fields plus the required technology ID.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class OperacjaTechnologicznaNowaDTO : OperacjaNowaDTO
    {
        public int TechnologiaID { get; set; }
    }
}
