/*
 * Completes a disposition: the update fields plus the ID of the document it is completed in.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class DyspozycjaMagazynowaRealizacjaDTO : DyspozycjaMagazynowaAktualizacjaDTO
    {
        public int DokumentID { get; set; }
    }
}
