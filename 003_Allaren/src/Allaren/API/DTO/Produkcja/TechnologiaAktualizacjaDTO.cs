/*
 * Update payload for a technology: the shared fields plus the record ID.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class TechnologiaAktualizacjaDTO : TechnologiaBaseDTO
    {
        public int ID { get; set; }
    }
}
