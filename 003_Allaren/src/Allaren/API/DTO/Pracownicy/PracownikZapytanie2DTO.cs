/*
 * Worker list query that adds only an optional Aktywny flag to the inherited options.
 */
namespace Allaren.API.DTO.Pracownicy
{
    public class PracownikZapytanie2DTO : ListaDostosowanaZapytanieDTO
    {
        public bool? Aktywny { get; set; }
    }
}
