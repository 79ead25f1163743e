/*
 * Wraps an array of KursWalutyDTO entries.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class KursyWalutDTO : BaseDTO
    {
        public KursWalutyDTO[] Kursy { get; set; }
    }
}
