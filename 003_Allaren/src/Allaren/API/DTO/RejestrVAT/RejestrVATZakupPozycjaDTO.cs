using TBS.Data.Core;

namespace Allaren.API.DTO.RejestrVAT
{
    /// <summary>
    /// Pozycja rejestru VAT zakupu.
    /// </summary>
    public class RejestrVATZakupPozycjaDTO : RejestrVATPozycjaDTO
    {
        /// <summary>
        /// Numer źródłowy.
        /// </summary>
        public string NumerZrodlowy { get; set; }

        /// <summary>
        /// Wartości wynikające z transakcji i stawek.
        /// </summary>
        public RejestrVATZakupWartoscDTO[] WartosciWedlugStawek { get; set; }
    }
}
