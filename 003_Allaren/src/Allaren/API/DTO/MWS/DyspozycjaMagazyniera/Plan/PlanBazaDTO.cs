/*
 * Shared fields of a plan entry: logistic unit, storage location, batch, plan direction and plan
 * type, all virtual so that subclasses may override them.
 */
using Zalledor.Data.MWS.DyspozycjaMagazyniera;

namespace Allaren.API.DTO.MWS.DyspozycjaMagazyniera.Plan
{
    public class PlanBazaDTO
    {
        public virtual SzukanyRekordDTO JednostkaLogistyczna { get; set; }
        public virtual EKierunekPlanu KierunekPlanu { get; set; }
        public virtual SzukanyRekordDTO MiejsceMagazynowe { get; set; }
        public virtual SzukanyRekordDTO PartiaPZ { get; set; }
        public virtual ETypPlanu TypPlanu { get; set; }
    }
}
