/*
 * Open-order update: the ZamowienieOtwarteDTO fields plus the ID of the order to change.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class ZamowienieOtwarteAktualizacjaDTO : ZamowienieOtwarteDTO
    {
        public int ID { get; set; }
    }
}
