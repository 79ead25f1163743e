/*
 * Update payload for a production order position: the inherited fields plus the position ID.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class PozycjaZleceniaProdukcyjnegoAktualizacjaDTO : PozycjaZleceniaProdukcyjnegoDTO
    {
        public int ID { get; set; }
    }
}
