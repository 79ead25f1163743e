/*
 * Holds the operation fields shared by the new and update payloads of technology and KKW
 * operations; the derived types add only IDs, unit and definition link. Every field is nullable,
 * so any of them may be left null in a payload. Times, costs and quantities are decimals. The
 * Rejestracja flags name which data an execution entry for the operation is to carry, and the
 * fields marked as defaulting from the workstation sit beside DomyslneStanowiskoID.
 */
using Allaren.API.DTO.ExWejscie;

namespace Allaren.API.DTO.Produkcja
{
    /// <summary>
    /// Base of OperacjaNowaDTO and OperacjaAktualizacjaDTO, so a field added here reaches both of
    /// them and, through them, the technology and KKW variants.
    /// </summary>
    public class OperacjaBaseDTO
    {
        /// <summary>
        /// ID ciągu technologicznego operacji.
        /// </summary>
        public int? CiagTechID { get; set; }
        /// <summary>
        /// Domyślne stanowisko dla operacji.
        /// </summary>
        public int? DomyslneStanowiskoID { get; set; }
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
        /// Sztuk w cyklu. Zdefiniowany w operacji lub domyślny ze stanowiska.
        /// </summary>
        public decimal? IloscWspC { get; set; }
        /// <summary>
        /// Kooperant operacji.
        /// </summary>
        public KlientSzukanyDTO Kooperant { get; set; }
        /// <summary>
        /// Cena akordu za operację. Zdefiniowany w operacji lub domyślny ze stanowiska.
        /// </summary>
        public decimal? KosztAkordu { get; set; }
        /// <summary>
        /// Koszt kooperacji operacji.
        /// </summary>
        public decimal? KosztKooperacji { get; set; }
        /// <summary>
        /// Koszt pracy dla operacji.
        /// </summary>
        public decimal? KosztPracy { get; set; }
        public int? Lp { get; set; }
        /// <summary>
        /// Nazwa is a plain string; nothing in this type checks its length or content.
        /// </summary>
        public string Nazwa { get; set; }
        /// <summary>
        /// Operacja z przeniesieniem na magazyn.
        /// </summary>
        public bool? OperZPrzenNaMag { get; set; }
        /// <summary>
        /// Nullable companion of OperZPrzenNaMag. The two are independent here, so nothing in this
        /// type stops both from being true.
        /// </summary>
        public bool? OperZPrzenNaMagWgWyk { get; set; }
        /// <summary>
        /// Opis operacji w technologiach i kkw.
        /// </summary>
        public string Opis { get; set; }
        /// <summary>
        /// Przewidywany procent braków dla operacji.
        /// </summary>
        public decimal? ProcentBrakow { get; set; }
        /// <summary>
        /// Flaga na rejestrację braków wykonania dla operacji
        /// </summary>
        public bool? RejestracjaBrakow { get; set; }
        /// <summary>
        /// Flaga na rejestrację pracowników przy wykonaniu dla operacji
        /// </summary>
        public bool? RejestracjaPracownikow { get; set; }
        /// <summary>
        /// Flaga na rejestrację RBH przy wykonaniu dla operacji
        /// </summary>
        public bool? RejestracjaRBH { get; set; }
        /// <summary>
        /// Flaga na rejestrację stanowisk przy wykonaniu dla operacji
        /// </summary>
        public bool? RejestracjaStanowisk { get; set; }
        /// <summary>
        /// Flaga wymuszająca wyświetlenie ekranu<br />
        /// na rejestrację start/stop przy wykonaniu
        /// </summary>
        public bool? RejestracjaStartStop { get; set; }
        /// <summary>
        /// Flaga na rejestrację TPZ przy wykonaniu dla operacji
        /// </summary>
        public bool? RejestracjaTPZ { get; set; }
        /// <summary>
        /// Czas jednostkowy a raczej ściśle powiązany ze sztukami w cyklu. Zdefiniowany w operacji lub domyślny ze
        /// stanowiska.
        /// </summary>
        public decimal? Tj { get; set; }
        /// <summary>
        /// Czas przygotowawczy dla operacji. Zdefiniowany w operacji lub domyślny ze stanowiska.
        /// </summary>
        public decimal? Tpz { get; set; }
        /// <summary>
        /// TypOperacji uses the KKWNodType enum; null leaves the type unset in the payload.
        /// </summary>
        public KKWNodType? TypOperacji { get; set; }
        /// <summary>
        /// UslugaPodZW names a service product by search record. The three fields after it give its
        /// quantity as numerator, denominator and coefficient, separate from the operation's own
        /// IloscLicznik and IloscMianownik.
        /// </summary>
        public TowarSzukanyDTO UslugaPodZW { get; set; }
        public decimal? UslugaPodZWIloscLicznik { get; set; }
        public decimal? UslugaPodZWIloscMianownik { get; set; }
        public decimal? UslugaPodZWIloscWspolczynnik { get; set; }
        /// <summary>
        /// Używany do obliczeń kosztów pracy. Zdefiniowany w operacji lub domyślny ze stanowiska.
        /// </summary>
        public decimal? Wydajnosc { get; set; }
        /// <summary>
        /// Nullable decimal with no unit or range stated in this type. StanowiskoOperacjiBaseDTO
        /// carries a similarly named ZaangazowaniePracownika for workstation assignments.
        /// </summary>
        public decimal? ZaangazowaniePracownikow { get; set; }
    }
}
