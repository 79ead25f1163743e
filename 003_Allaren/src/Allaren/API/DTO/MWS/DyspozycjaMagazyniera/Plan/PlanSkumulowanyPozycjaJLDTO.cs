/*
 * One whole logistic unit in the accumulated plan, with an optional storage location and an
 * ETrybPozycjiJL mode.
 */
namespace Allaren.API.DTO.MWS.DyspozycjaMagazyniera.Plan
{
    public class PlanSkumulowanyPozycjaJLDTO
    {
        public int JednostkaLogistycznaID { get; set; }
        public int? MiejsceMagazynoweID { get; set; }
        public ETrybPozycjiJL TrybPozycjiJL { get; set; }
    }
}
