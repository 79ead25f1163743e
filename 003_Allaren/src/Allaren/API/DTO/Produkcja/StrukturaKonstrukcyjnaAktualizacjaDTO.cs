/*
 * Update payload for a construction structure: the inherited fields plus the record ID.
 */
using Allaren.API.DTO.Bazowe;

namespace Allaren.API.DTO.Produkcja
{
    public class StrukturaKonstrukcyjnaAktualizacjaDTO : StrukturaKonstrukcyjnaDTO
    {
        public int ID { get; set; }
    }
}
