/*
 * Single-product request naming the Towar plus the extra data to include: GrupyCen and WalutaCen,
 * a KlientDoLiczeniaCen, warehouse and supplier lookups for StanyNaMagazynach and StanyUDostawcow,
 * InformacjeDodatkowe field names and the two ProstyStan options.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class SzukanyTowarDTO
    {
        public SzukanyRekordDTO[] GrupyCen { get; set; }
        public string[] InformacjeDodatkowe { get; set; }
        public SzukanyRekordDTO KlientDoLiczeniaCen { get; set; }
        public bool? ProsteStanyMagazynow { get; set; }
        public bool? ProstyStanLacznie { get; set; }
        public SzukanyRekordDTO[] StanyNaMagazynach { get; set; }
        public SzukanyRekordDTO[] StanyUDostawcow { get; set; }
        public SzukanyRekordDTO Towar { get; set; }
        public SzukanyRekordDTO WalutaCen { get; set; }
    }
}
