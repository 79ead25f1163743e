/*
 * Holds the defaults applied to documents created while a worker is logged in: company, warehouse,
 * branch, series, cash desk, bank account, other payment form and the discount cap.
 */
namespace Allaren.API.DTO.Pracownicy
{
    /// <summary>
    /// PracownikDTO.WartosciDomyslne carries this object. FirmaID, MagazynID, OddzialID and
    /// MaksymalnyRabat are value types and are always present, 0 when unset, while the cash desk,
    /// bank, other-payment and card IDs are nullable and may be absent.
    /// </summary>
    public class KartaPracownikaWartosciDomyslneDTO : BaseDTO
    {
        /// <summary>
        /// identyfikator karty pracownika
        /// </summary>
        public int? AgentID { get; set; }
        /// <summary>
        /// identyfikator domyslnej firmy
        /// </summary>
        public int FirmaID { get; set; }
        /// <summary>
        /// identyfikator domyslnego magazynu
        /// </summary>
        public int MagazynID { get; set; }
        /// <summary>
        /// maksymalny rabat jaki moze udzielic pracownik
        /// </summary>
        public decimal MaksymalnyRabat { get; set; }
        /// <summary>
        /// identyfikator domyslnego oddzialu
        /// </summary>
        public int OddzialID { get; set; }
        /// <summary>
        /// domyslna seria
        /// </summary>
        public string Seria { get; set; }
        /// <summary>
        /// domyslna kasa
        /// </summary>
        public int? KasaID { get; set; }
        /// <summary>
        /// identyfikator domyslnego konta bankowego
        /// </summary>
        public int? BankID { get; set; }
        /// <summary>
        /// domyslna forma platnosci 'Inne
        /// </summary>
        public int? InneID { get; set; }
    }
}
