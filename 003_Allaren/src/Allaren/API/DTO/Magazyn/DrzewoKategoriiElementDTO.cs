/*
 * Flat tree node: a named record with IndeksLewy and IndeksPrawy integers and a nullable Rodzic
 * ID.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class DrzewoKategoriiElementDTO : RekordZNazwaDTO
    {
        public int IndeksLewy { get; set; }
        public int IndeksPrawy { get; set; }
        public int? Rodzic { get; set; }
    }
}
