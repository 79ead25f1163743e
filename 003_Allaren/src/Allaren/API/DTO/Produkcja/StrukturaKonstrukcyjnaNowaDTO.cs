/*
 * New construction structure, adding a code and a name to the inherited fields.
 */
using Allaren.API.DTO.Bazowe;

namespace Allaren.API.DTO.Produkcja
{
    public class StrukturaKonstrukcyjnaNowaDTO : StrukturaKonstrukcyjnaDTO
    {
        public string Kod { get; set; }
        public string Nazwa { get; set; }
    }
}
