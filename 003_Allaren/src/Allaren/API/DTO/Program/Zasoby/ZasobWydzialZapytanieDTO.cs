/*
 * Lists departments, filtered by module occurrence through exclusion flags and limited to the
 * named return fields.
 */
namespace Allaren.API.DTO.Program.Zasoby
{
    public class ZasobWydzialZapytanieDTO : ListaZapytanieDTO
    {
        public ZasobWystepowanieZapytanieDTO Wystepowanie { get; set; }

        /// <summary>
        /// Pola zwracane w rekordzie wynikowym.
        /// </summary>
        public string[] ZwracanePola { get; set; }
    }
}
