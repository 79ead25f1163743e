using TBS.Data.Core;

namespace Allaren.API.DTO.Serwis
{
    /// <summary>
    /// Aktualizowana pozycja zlecenia serwisowego.
    /// </summary>
    public class PozycjaZleceniaSerwisowegoAktualizacjaDTO : PozycjaZleceniaSerwisowegoDTO
    {
        /// <summary>
        /// Identyfikator pozycji zlecenia sewisowego, która jest aktualizowana.
        /// </summary>
        public int ID { get; set; }
    }
}
