/*
 * Creates a reminder from the base fields, addressed through OdbiorcaDzialID and
 * OdbiorcaPracownikID.
 */
namespace Allaren.API.DTO.Pracownicy.Przypominacz
{
    /// <summary>
    /// Both recipient IDs are nullable; which one is needed depends on the reminder kind, and the
    /// Pracownik and Wlasnosci kinds need OdbiorcaPracownikID.
    /// </summary>
    public class PrzypomnienieNoweDTO: PrzypomnienieBaseDTO
    {
        /// <summary>
        ///     Identyfikator powiazany z dzialu do którego adresowane jest przypomnienie: Rodazaje przypomnien podano 
        ///     w <see cref="TypPrzypomnienia"/>
        /// </summary>
        public int? OdbiorcaDzialID { get; set; }
        /// <summary>
        ///     Identyfikator pracownika do którego adresowane jest przypomnienie.
        ///     Wymagane dla poniższych rodzajów:
        ///         1. <see cref="TypPrzypomnienia.Pracownik"/>
        ///         2. <see cref="TypPrzypomnienia.Wlasnosci"/>
        /// </summary>
        public int? OdbiorcaPracownikID { get; set; }
    }
}
