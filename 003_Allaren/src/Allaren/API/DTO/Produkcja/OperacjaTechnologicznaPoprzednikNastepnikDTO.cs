/*
 * Links two operations of one technology, naming which one precedes and which one follows; all IDs
 * are required ints.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class OperacjaTechnologicznaPoprzednikNastepnikDTO
    {
        public int NastepnikOperacjaTechnologicznaID { get; set; }
        public int PoprzednikOperacjaTechnologicznaID { get; set; }
        public int TechnologiaID { get; set; }
    }
}
