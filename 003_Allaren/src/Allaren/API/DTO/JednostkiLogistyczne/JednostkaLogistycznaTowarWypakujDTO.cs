/*
 * Unpack request: the shared fields plus a new storage location for the unpacked goods.
 */
namespace Allaren.API.DTO.JednostkiLogistyczne
{
    public class JednostkaLogistycznaTowarWypakujDTO : JednostkaLogistycznaTowarDodajWypakujBaseDTO
    {
        public SzukanyRekordDTO NoweMiejsceMagazynowe { get; set; }
    }
}
