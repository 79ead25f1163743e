using TBS.Data.Core;

namespace Allaren.API.DTO.Serwis
{
    /// <summary>
    /// Nowa pozycja zlecenia serwisowego.
    /// </summary>
    public class PozycjaZleceniaSerwisowegoNowaDTO : PozycjaZleceniaSerwisowegoDTO
    {
    }
}
