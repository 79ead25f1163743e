/*
 * A RekordDTO plus a nullable RodzicID, letting groups point to a parent group.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class GrupaTowarowDTO : RekordDTO
    {
        public int? RodzicID { get; set; }
    }
}
