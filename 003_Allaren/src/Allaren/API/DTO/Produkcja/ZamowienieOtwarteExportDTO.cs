/*
 * Names the open order to export, with an optional plan filter and an optional server path for the
 * output file.
 */
using Zalledor.Internal.Enums;

namespace Allaren.API.DTO.Produkcja
{
    /// <summary>
    /// Only ZlecenieID is a value type, so it is always sent and reads 0 when not set.
    /// </summary>
    public class ZamowienieOtwarteExportDTO
    {
        /// <summary>
        ///     Wydruk podlega podobnemu filtrowaniu jak plan zamowienia otwartego GUI,
        /// </summary>
        public eFiltrPlanuZamowieniaOtwartego? Filtr { get; set; }
        /// <summary>
        ///     Opcjonalna ściezka gdzie operacja powinna zapisać plik na serwerze
        /// </summary>
        public string SciezkaZapisu { get; set; }
        /// <summary>
        ///     Zlecenie dla którego ma zostać wygenerowany export ZOZ.ZrodlowyDokumentZlecenie
        /// </summary>
        public int ZlecenieID { get; set; }
    }
}
