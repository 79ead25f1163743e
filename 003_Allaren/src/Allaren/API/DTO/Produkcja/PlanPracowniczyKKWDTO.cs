/*
 * Worker plan as returned, adding an integer Flaga whose values this type does not define.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class PlanPracowniczyKKWDTO : PlanPracowniczyKKWBaseDTO
    {
        public int Flaga { get; set; }
    }
}
