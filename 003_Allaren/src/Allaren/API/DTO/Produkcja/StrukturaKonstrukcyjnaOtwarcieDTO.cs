/*
 * Names one construction structure by ID to open it.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class StrukturaKonstrukcyjnaOtwarcieDTO
    {
        public int ID { get; set; }
    }
}
