/*
 * Lists element IDs to remove from the spinacz with the given ID; both members are virtual.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class SpinaczOperacjiUsuniecieElementuDTO
    {
        public virtual int[] ElementyDoUsunieciaID { get; set; }
        public virtual int? ID { get; set; }
    }
}
