/*
 * Describes version information for one platform: the version number, its kind and whether the
 * client must fetch new sync data.
 */
namespace Allaren.API.DTO.Program.AllarenLite
{
    public class AllarenLiteWersjaInformacjeDTO
    {
        /// <summary>
        /// Czy jest wymagana nowa wersja danych synchronizacji?
        /// </summary>
        public bool CzyWymagana { get; set; }

        public string NumerWersji { get; set; }

        public AllarenLiteWersjaPlatforma Platforma { get; set; }

        public AllarenLiteWersja Wersja { get; set; }
    }
}
