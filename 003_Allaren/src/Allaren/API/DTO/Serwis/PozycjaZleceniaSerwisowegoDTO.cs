using TBS.Data.Core;

namespace Allaren.API.DTO.Serwis
{
    /// <summary>
    /// Pozycja zlecenia serwisowego.
    /// </summary>
    public class PozycjaZleceniaSerwisowegoDTO : Allaren.API.DTO.Bazowe.PozycjaZleceniaDTO
    {
    }
}
