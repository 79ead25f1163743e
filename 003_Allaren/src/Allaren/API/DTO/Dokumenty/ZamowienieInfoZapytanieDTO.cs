/*
 * Adds a Dokumenty array of record references to BaseDTO.
 */
using Allaren.API.DTO.Bazowe;
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class ZamowienieInfoZapytanieDTO : BaseDTO
    {
        public SzukanyRekordDTO[] Dokumenty { get; set; }
    }
}
