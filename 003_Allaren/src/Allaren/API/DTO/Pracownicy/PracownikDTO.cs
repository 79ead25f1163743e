/*
 * A compact worker record: ID, login, display name, department, an active flag and, when
 * requested, the document defaults.
 */
namespace Allaren.API.DTO.Pracownicy
{
    /// <summary>
    /// WartosciDomyslne is a reference and may be null;
    /// PracownikZapytanieDTO.ZwrocUstawieniaDomyslne is the request flag that asks for it.
    /// Pracownik2DTO is the wider form, with split names and contact data.
    /// </summary>
    public class PracownikDTO : BaseDTO
    {
        /// <summary>
        ///     Parametr określa czy pracownik jest uprawniony w systemie
        /// </summary>
        public bool Aktywny { get; set; }

        /// <summary>
        ///     Numer identyfikacyjny pracownika.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        ///     Identyfikator dzialu w ktorym zatrudniony jest pracownik
        /// <remarks>
        ///     Wykorzystywany gdy worker factory używa join- tylko
        /// </remarks>
        /// </summary>
        public int DzialID { get; set; }
        /// <summary>
        ///     Nazwa pracownika widziana przez użytkowników aplikacji
        /// <remarks>
        /// Stworzone celem Skompensowania funkcjonalności WlasnascNaWozku z Allaren
        /// </remarks>
        /// </summary>
        public string ImieNazwisko { get; set; }
        /// <summary>
        ///     LOgin pracownika.
        /// </summary>
        public string Login { get; set; }
        
        /// <summary>
        ///     Wartosci domyslne uzywane podczas tworzenia dokumentow przy zalogowanym pracowniku
        /// </summary>
        public KartaPracownikaWartosciDomyslneDTO WartosciDomyslne { get; set; }
    }
}
