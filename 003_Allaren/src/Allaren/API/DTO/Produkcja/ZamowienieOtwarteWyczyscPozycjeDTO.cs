/*
 * Picks the order whose lines are cleared by ZlecenieID and, when TowarID is set, narrows it to
 * that one product; a null TowarID sends no product.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class ZamowienieOtwarteWyczyscPozycjeDTO
    {
        /// <summary>
        ///     Opcjonalnie identyfikator produktu przymujacego pozycje zlecenia.
        /// </summary>
        public int? TowarID { get; set; }
        /// <summary>
        ///     Identyfikator analizowanego zlecenia produkcyjnego.
        /// </summary>
        public int ZlecenieID { get; set; }
    }
}
