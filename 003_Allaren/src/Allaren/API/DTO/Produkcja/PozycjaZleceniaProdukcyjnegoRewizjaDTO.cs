/*
 * Names one production order position and an optional structure ID for a revision.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class PozycjaZleceniaProdukcyjnegoRewizjaDTO
    {
        public int ID { get; set; }
        public int? StrukturaID { get; set; }
    }
}
