/*
 * Same new-unit input, additionally naming the Towar it belongs to.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class JednostkaAlternatywnaTowaruNowaDTO : JednostkaAlternatywnaNowaDTO
    {
        public SzukanyRekordDTO Towar { get; set; }
    }
}
