/*
 * Names one permission to check, as an UprawnienieTyp and an optional subkind in Rodzaj.
 */
namespace Allaren.API.DTO.Pracownicy.Uprawnienia
{
    /// <summary>
    /// Rodzaj may be left null, while Typ is a value type and is always sent.
    /// </summary>
    public class UprawnienieSzukaneDTO
    {
        /// <summary>
        ///     Podzial ewentualngo dalszego podziału pracownika operacji
        ///     
        /// </summary>
        public int? Rodzaj { get; set; }
        /// <summary>
        ///     Typ obiektu dla ktorego odnalezione zostanie wynikowe uprawnienie
        ///     Dostępne typy w tej operacji:
        ///         Dzial
        ///         Operacja
        ///         Raport
        ///         Transakcje
        /// </summary>
        public UprawnienieTyp Typ { get; set; }
    }
}
