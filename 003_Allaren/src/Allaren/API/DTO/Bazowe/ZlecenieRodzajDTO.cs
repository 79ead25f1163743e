/*
 * Uses Zalledor.Internal.Enums.eTypZlecenia rather than ZlecenieTyp, and spells its key Id.
 */
namespace Allaren.API.DTO.Bazowe
{
    public class ZlecenieRodzajDTO
    {
        public int Id { get; set; }

        public string Nazwa { get; set; }

        public Zalledor.Internal.Enums.eTypZlecenia Typ { get; set; }
    }
}
