/*
 * Barcode lookup input: the KodKreskowy string, an optional LimitWyniku, an optional MagazynID and
 * MiejsceMagazynoweID scope, and TypDanychRekordu values to prefer.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class KodKreskowyZapytanieDTO : BaseDTO
    {
        public string KodKreskowy { get; set; }
        public int? LimitWyniku { get; set; }
        public int? MagazynID { get; set; }
        public int? MiejsceMagazynoweID { get; set; }
        public TypDanychRekordu[] PreferowaneTypyDanych { get; set; }
    }
}
