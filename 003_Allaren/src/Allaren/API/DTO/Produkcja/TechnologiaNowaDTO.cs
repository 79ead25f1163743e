/*
 * New technology, adding the required kind to the shared fields.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class TechnologiaNowaDTO : TechnologiaBaseDTO
    {
        public TechnologiaRodzaj RodzajTechnologii { get; set; }
    }
}
