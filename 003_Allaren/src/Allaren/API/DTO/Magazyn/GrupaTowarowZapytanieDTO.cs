/*
 * Selects groups of one GrupaTowarowRodzaj, with an optional BezPustych flag.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class GrupaTowarowZapytanieDTO : BaseDTO
    {
        public bool? BezPustych { get; set; }
        public GrupaTowarowRodzaj Rodzaj { get; set; }
    }
}
