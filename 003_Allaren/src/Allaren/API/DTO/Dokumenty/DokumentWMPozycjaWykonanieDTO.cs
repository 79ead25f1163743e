/*
 * Adds no members and only gives DokumentWMPozycjaBaseDTO a distinct type.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentWMPozycjaWykonanieDTO : DokumentWMPozycjaBaseDTO
    {
    }
}
