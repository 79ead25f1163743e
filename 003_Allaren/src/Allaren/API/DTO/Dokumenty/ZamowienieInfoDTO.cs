/*
 * Reports one order line through its Dokument, PozycjaDokumentu, Towar, Jednostka and Waluta
 * references, along with its NazwaPozycji, WartoscZamowienia and six decimal quantities.
 */
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class ZamowienieInfoDTO
    {
        public RekordDTO Dokument { get; set; }
        public decimal IloscAnulowana { get; set; }
        public decimal IloscInna { get; set; }
        /// <summary>
        /// Supplied as its own field, and nothing in this type derives it from IloscZamowiona or
        /// the other quantities.
        /// </summary>
        public decimal IloscPozostalaDoRealizacji { get; set; }
        public decimal IloscZamowiona { get; set; }
        public decimal IloscZarezerwowana { get; set; }
        public decimal IloscZrealizowana { get; set; }
        public RekordDTO Jednostka { get; set; }
        public string NazwaPozycji { get; set; }
        public RekordZLPDTO PozycjaDokumentu { get; set; }
        public RekordDTO Towar { get; set; }
        public RekordDTO Waluta { get; set; }
        public decimal WartoscZamowienia { get; set; }
    }
}
