/*
 * Adds a non-nullable virtual decimal, WagaBrutto, which is zero when omitted.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentPDNowyDTO : DokumentNowyDTO
    {
        public virtual decimal WagaBrutto { get; set; }
    }
}
