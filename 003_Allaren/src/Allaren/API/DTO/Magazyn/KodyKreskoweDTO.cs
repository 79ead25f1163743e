/*
 * Wraps the array of KodKreskowyWynikDTO hits for one lookup.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class KodyKreskoweDTO : BaseDTO
    {
        public KodKreskowyWynikDTO[] ZnalezioneRekordy { get; set; }
    }
}
