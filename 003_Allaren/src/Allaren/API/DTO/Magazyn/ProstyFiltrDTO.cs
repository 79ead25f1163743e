/*
 * Free-text filter: Tekst applied to the listed Pola with an optional DopasowanieSzukania mode.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class ProstyFiltrDTO : BaseDTO
    {
        public DopasowanieSzukania? Dopasowanie { get; set; }
        public string[] Pola { get; set; }
        public string Tekst { get; set; }
    }
}
