/*
 * Storage-place lookup optionally scoped to one MagazynID.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class SzukaneMiejsceMagazynoweDTO : SzukanyRekordDTO
    {
        public int? MagazynID { get; set; }
    }
}
