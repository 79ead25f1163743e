/*
 * Requests recalculation of costing ID; three nullable switches choose the calculation method and
 * whether subordinate costings are recalculated too.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class KalkulacjaPrzeliczenieDTO
    {
        public int ID { get; set; }
        
        public bool? LiczenieExcelem { get; set; }
 
        public bool? LiczeniePodrzednych { get; set; }

        public bool? LiczeniePodrzednychExcelem { get; set; }
    }
}
