/*
 * Pairs a document line reference with the NowyNumerPorzadkowy to assign to it.
 */
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentUstalenieLpPozycjiDTO
    {
        public int NowyNumerPorzadkowy { get; set; }
        public SzukanyRekordDTO PozycjaDokumentu { get; set; }
    }
}
