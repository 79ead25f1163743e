/*
 * One in-progress entry that refers to a logistic unit by ID only.
 */
namespace Allaren.API.DTO.MWS.DyspozycjaMagazyniera.WToku
{
    public class WTokuPozycjaJLDTO
    {
        public int JednostkaLogistycznaID { get; set; }
    }
}
