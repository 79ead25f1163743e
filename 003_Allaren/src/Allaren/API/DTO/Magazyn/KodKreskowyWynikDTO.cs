/*
 * One hit of a barcode lookup: a TIDDTO extended with an optional decimal Ilosc, listed in
 * KodyKreskoweDTO.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class KodKreskowyWynikDTO : TIDDTO
    {
        public decimal? Ilosc { get; set; }
    }
}
