/*
 * Names one construction structure by ID for approval.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class StrukturaKonstrukcyjnaZatwierdzenieDTO
    {
        public int ID { get; set; }
    }
}
