/*
 * Links two operations of one KKW as predecessor and successor; all three IDs are required ints.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class OperacjaKKWPoprzednikNastepnikDTO
    {
        public int KKWID { get; set; }
        public int NastepnikOperacjaKKWID { get; set; }
        public int PoprzednikOperacjaKKWID { get; set; }
    }
}
