/*
 * A stored reminder: the base fields plus its ID and the department or worker it is addressed to.
 */
namespace Allaren.API.DTO.Pracownicy.Przypominacz
{
    public class PrzypomnienieDTO : PrzypomnienieBaseDTO
    {
        /// <summary>
        ///     Jednoznaczny identyfikator encji
        /// </summary>
        public int ID { get; set; }
        public int? OdbiorcaDzialID { get; set; }
        public int? OdbiorcaPracownikID { get; set; }
    }
}
