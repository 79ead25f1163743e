/*
 * Requests the app settings with the online mode flag and the client's version string, which
 * decides whether data must be synced again.
 */
namespace Allaren.API.DTO.Program.AllarenLite
{
    public class AllarenLiteUstawieniaZapytanieDTO
    {
        /// <summary>
        /// Opcja jest niepołączalna z opcją <see cref="TrybOffline"/>.
        /// </summary>
        public bool TrybOnline { get; set; }

        /// <summary>
        /// Wersja informacji używana do ustalenia czy synchronizacja danych jest wymagana.
        /// </summary>
        public string Wersja { get; set; }
    }
}
