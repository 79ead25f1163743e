/*
 * Adds no members and only gives AdresEmailBaseDTO a distinct type.
 */
namespace Allaren.API.DTO.CRM
{
    public class AdresEmailNowyDTO : AdresEmailBaseDTO
    {
    }
}
