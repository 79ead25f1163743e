/*
 * Lists element IDs to add to the spinacz with the given ID; both members are virtual.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class SpinaczOperacjiDodanieElementuDTO
    {
        public virtual int[] ElementyDoDodaniaID { get; set; }
        public virtual int? ID { get; set; }
    }
}
