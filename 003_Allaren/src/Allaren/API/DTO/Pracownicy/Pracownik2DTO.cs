/*
 * A fuller worker record than PracownikDTO: separate given name and surname, address and phones,
 * email, label code, colour and user-field values.
 */
using Allaren.API.DTO.Media;
using Allaren.API.DTO.PolaUzytkownika;

namespace Allaren.API.DTO.Pracownicy
{
    /// <summary>
    /// Aktywny, ID and DzialID are value types and are always present; the contact strings and the
    /// arrays may be null.
    /// </summary>
    public class Pracownik2DTO
    {
        public bool Aktywny { get; set; }
        public int ID { get; set; }
        public string Imie { get; set; }
        public string Login { get; set; }
        public string Nazwisko { get; set; }
        public int DzialID { get; set; }
        public string Adres { get; set; }
        public string KodPocztowy { get; set; }
        public string Miejscowosc { get; set; }
        public string TelefonDomowy { get; set; }
        public string TelefonKomorkowy { get; set; }
        public string Email { get; set; }
        public string TelefonWewnetrzny { get; set; }
        public string KodEtykiety { get; set; }
        public KolorDTO Kolor { get; set; }
        public PoleUzytkownikaWartoscDTO[] PolaUzytkownika { get; set; }
    }
}
