/*
 * Describes a resource kind with an ID, a name and a module bit flag. For example, a Flaga of 72
 * is 64 + 8, so the kind occurs in CRM and Produkcja.
 */
namespace Allaren.API.DTO.Program.Zasoby
{
    public class ZasobRodzajDTO
    {
        /// <summary>
        /// Bitowa flaga określajaca wystąpienie w module:
        /// 1 - Resztówka (bit 0),
        /// 4 - Logistyka (bit 2),
        /// 8 - Produkcja (bit 3),
        /// 16 - Serwis (bit 4),
        /// 32 - Badania (bit 5),
        /// 64 - CRM (bit 6),
        /// 128 - Wynajem (bit 7),
        /// </summary>
        public int? Flaga { get; set; }

        public int ID { get; set; }

        public string Nazwa { get; set; }
    }
}
