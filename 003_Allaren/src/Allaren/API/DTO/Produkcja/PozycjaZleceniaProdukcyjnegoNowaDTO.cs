/*
 * New production order position, with exactly the shape of PozycjaZleceniaProdukcyjnegoDTO.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class PozycjaZleceniaProdukcyjnegoNowaDTO : PozycjaZleceniaProdukcyjnegoDTO
    {

    }
}
