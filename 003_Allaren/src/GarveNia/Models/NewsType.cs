/*
 * Two news kinds; the members are unnumbered, so RepositoryPack is 0 and Message is 1.
 */
namespace GarveNia.Models
{
    public enum NewsType
    {
        RepositoryPack,
        Message
    }
}
