/*
 * Holds the labour fields shared by the new and update calculation labour payloads. It mirrors the
 * times, quantities and costs of OperacjaBaseDTO but is a separate type, so a change to one does
 * not reach the other. Here the workstation is StanowiskoID and KosztStanowiska and
 * NarzutWydzialowy are added, while the registration flags and the cooperation cost are absent.
 */
using Allaren.API.DTO.ExWejscie;

namespace Allaren.API.DTO.Produkcja
{
	public class RobociznaKalkulacjiBaseDTO
	{
        /// <summary>
        /// ID ciągu technologicznego operacji.
        /// </summary>
        public int? CiagTechID { get; set; }
        /// <summary>
        /// Licznik ilości (najczęściej ilość sztuk).
        /// </summary>
        public decimal? IloscLicznik { get; set; }
        /// <summary>
        /// Mianownik ilości.
        /// </summary>
        public decimal? IloscMianownik { get; set; }
        /// <summary>
        /// Wymagana ilość osób na operacji.
        /// </summary>
        public int? IloscOsob { get; set; }
        /// <summary>
        /// Sztuk w cyklu
        /// </summary>
        public decimal? IloscWspC { get; set; }
        /// <summary>
        /// Kooperant operacji.
        /// </summary>
        public KlientSzukanyDTO Kooperant { get; set; }
        /// <summary>
        /// Koszt akordu
        /// </summary>
        public decimal? KosztAkordu { get; set; }
        /// <summary>
        /// Koszt pracy dla operacji
        /// </summary>
        public decimal? KosztPracy { get; set; }
        /// <summary>
        /// Koszt stanowiska
        /// </summary>
        public decimal? KosztStanowiska { get; set; }
        /// <summary>
        /// Narzut wydziałowy
        /// </summary>
        public decimal? NarzutWydzialowy { get; set; }
        /// <summary>
        /// Nazwa and Opis are plain strings; nothing in this type checks them.
        /// </summary>
        public string Nazwa { get; set; }
        public string Opis { get; set; }
        /// <summary>
        /// Wymagane stanowisko dla operacji
        /// </summary>
        public int? StanowiskoID { get; set; }
        /// <summary>
        /// Czas jednostkowy a raczej ściśle powiązany ze sztukami w cyklu
        /// </summary>
        public decimal? Tj { get; set; }
        /// <summary>
        /// Czas przygotowawczy dla operacji
        /// </summary>
        public decimal? Tpz { get; set; }
		/// <summary>
		/// Uses the same KKWNodType enum as operations; null leaves the type unset.
		/// </summary>
		public KKWNodType? TypOperacji { get; set; }
		/// <summary>
		/// Używany do obliczeń kosztów pracy
		/// </summary>
		public decimal? Wydajnosc { get; set; }
    }
}
