using Allaren.API.DTO.Bazowe;

namespace Allaren.API.DTO.Produkcja
{
    /// <summary>
    /// Pozycja zlecenia produkcyjnego
    /// </summary>
    public class PozycjaZleceniaProdukcyjnegoDTO : PozycjaZleceniaDTO
    {

    }
}
