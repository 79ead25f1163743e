/*
 * Asks for version information filtered by platforms and version kinds; a match on any single
 * element of Wersje is enough.
 */
namespace Allaren.API.DTO.Program.AllarenLite
{
    public class AllarenLiteWersjaInformacjeZapytanieDTO
    {
        public AllarenLiteWersjaPlatforma[] Platformy { get; set; }

        /// <summary>
        /// Wystarczy, że zgodny jest jeden elementy tablicy.
        /// </summary>
        public AllarenLiteWersja[] Wersje { get; set; }
    }
}
