/*
 * Lists resource kinds and can limit each returned record to the named fields.
 */
namespace Allaren.API.DTO.Program.Zasoby
{
    public class ZasobRodzajZapytanieDTO : ListaZapytanieDTO
    {
        /// <summary>
        /// Pola zwracane w rekordzie wynikowym.
        /// </summary>
        public string[] ZwracanePola { get; set; }
    }
}
