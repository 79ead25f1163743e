/*
 * Warehouse lookup that can be scoped by Klient, Obiekt, Pracownik or Zlecenie, with an
 * UtworzJesliNieIstnieje flag.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class SzukanyMagazynDTO : SzukanyRekordDTO
    {
        public SzukanyRekordDTO Klient { get; set; }
        public SzukanyRekordDTO Obiekt { get; set; }
        public SzukanyRekordDTO Pracownik { get; set; }
        public bool UtworzJesliNieIstnieje { get; set; }
        public SzukanyRekordDTO Zlecenie { get; set; }
    }
}
