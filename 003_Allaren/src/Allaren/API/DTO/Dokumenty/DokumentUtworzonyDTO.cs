/*
 * Extends UtworzonyRekordDTO with the NumerPelny string of the created document.
 */
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentUtworzonyDTO : UtworzonyRekordDTO
    {
        public string NumerPelny { get; set; }
    }
}
