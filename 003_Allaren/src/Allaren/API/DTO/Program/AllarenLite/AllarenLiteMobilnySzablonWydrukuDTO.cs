/*
 * Describes a mobile print template: name, content, the record type it serves narrowed by kind and
 * subkind, and the default and active flags.
 */
namespace Allaren.API.DTO.Program.AllarenLite
{
    public class AllarenLiteMobilnySzablonWydrukuDTO
    {
        public int ID { get; set; }
        public string Nazwa { get; set; }
        public TypDanychRekordu TypDanych { get; set; }
        /// <summary>
        /// Narrows TypDanych; when TypDanychPodrodzaj is -1, the template applies to this kind as a
        /// whole.
        /// </summary>
        public int? TypDanychRodzaj { get; set; }
        /// <summary>
        /// W przypadku rozróżnienia tylko na poziomie Rodzaju (np. CRM/Zdarzenie) Podrodzaj = -1
        /// </summary>
        public int? TypDanychPodrodzaj { get; set; }
        public string Zawartosc { get; set; }
        public bool Domyslny { get; set; }
        public bool Aktywny { get; set; }
    }
}
