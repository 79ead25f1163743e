using TBS.Data.Core;

namespace Allaren.API.DTO.RejestrVAT
{
    /// <summary>
    /// Pozycja rejestru VAT sprzedaży.
    /// </summary>
    public class RejestrVATSprzedazPozycjaDTO : RejestrVATPozycjaDTO
    {
        /// <summary>
        /// Identyfikator faktury poparagonowej.
        /// </summary>
        public int? FakturaPoparagonowaID { get; set; }

        /// <summary>
        /// Wartości wynikające z transakcji i stawek.
        /// </summary>
        public RejestrVATWartoscDTO[] WartosciWedlugStawek { get; set; }
    }
}
