#region using
using TBS.Data.Core;
#endregion

namespace Allaren.API.DTO.AllarenMRP
{
    /// <summary>
    /// Zmiana wartości pozycji dokumentu.
    /// </summary>
    public class DokumentZmianaWartosciPozycjiDTO
    {
        /// <summary>
        /// Nowa wartość.
        /// </summary>
        public decimal NowaWartosc { get; set; }

        /// <summary>
        /// Identyfikator pozycji dokumentu.
        /// </summary>
        public int PozycjaID { get; set; }
    }
}
