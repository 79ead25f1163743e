/*
 * Describes one view the app can open: its address, icon name, display name, the action context
 * and the targeted record type, plus a menu URI or GUID. For the Otworz and OtworzWszystkie
 * contexts, WidodParametrId supplies the parameter for that record type. The context and the
 * record type are both nullable.
 */
namespace Allaren.API.DTO.Program.AllarenLite
{
    public class AllarenLiteWidokDefinicjaDTO
    {
        public string Adres { get; set; }

        public string IkonaNazwa { get; set; }

        public AllarenLiteWidokKontekst? Kontekst { get; set; }

        public string NazwaWyswietlana { get; set; }

        public TypDanychRekordu? TypDanychRekordu { get; set; }

        /// <summary>
        /// Parametr to obiektu <see cref="TypDanychRekordu"/>.
        /// Używany w przypadu <see cref="AllarenLiteWidokKontekst.Otworz"/> oraz <see cref="AllarenLiteWidokKontekst.OtworzWszystkie"/>.
        /// </summary>
        public string WidodParametrId { get; set; }

        public string MenuUriLubGuid { get; set; }
    }
}
