/*
 * Declares no members of its own and reuses AkcjaDTO under another name.
 */
namespace Allaren.API.DTO.CRM
{
    public class AkcjaNowaDTO : AkcjaDTO
    {
    }
}
