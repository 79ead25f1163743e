/*
 * Pairs a target TIDDTO with a Szablon string in one export request.
 */
namespace Allaren.API.DTO.Media.Wydruki
{
    public class WydrukEksportDTO
    {
        public TIDDTO ObiektTID { get; set; }
        public string Szablon { get; set; }
    }
}
