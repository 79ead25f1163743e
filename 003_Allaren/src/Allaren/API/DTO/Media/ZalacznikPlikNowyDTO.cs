/*
 * Variant of ZalacznikBaseDTO that carries a named file body as a string, with
 * CzyZawartoscSkompresowana marking whether that string is compressed.
 */
namespace Allaren.API.DTO.Media
{
    public class ZalacznikPlikNowyDTO : ZalacznikBaseDTO
    {
        public bool CzyZawartoscSkompresowana { get; set; }
        public string Nazwa { get; set; }
        public string Zawartosc { get; set; }
    }
}
