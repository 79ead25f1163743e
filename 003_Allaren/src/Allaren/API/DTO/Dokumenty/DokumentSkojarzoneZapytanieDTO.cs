using Allaren.API.DTO.Bazowe;

namespace Allaren.API.DTO.Dokumenty
{
    /// <summary>
    /// Names one document by DokumentID and carries one boolean switch per category of associated
    /// document, on top of BaseDTO.
    /// </summary>
    public class DokumentSkojarzoneZapytanieDTO : BaseDTO
    {
        public bool Awiza { get; set; }
        /// <summary>
        /// A plain int, so an unset ID defaults to 0.
        /// </summary>
        public int DokumentID { get; set; }
        public bool Generowane { get; set; }
        public bool Konwersje { get; set; }
        public bool Korekty { get; set; }
        public bool KPO { get; set; }
        public bool Logistyka { get; set; }
        public bool Magazynowe { get; set; }
        public bool Pierwotne { get; set; }
        public bool PlanyZlecenia { get; set; }
        public bool Wersje { get; set; }
        public bool Zaliczki { get; set; }
        public bool Zlecenia { get; set; }
    }
}
