/*
 * Describes one position to add: goods, quantity, optional prices and discount, unit, storage
 * place, batch, serial number and user field values.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentPozycjaNowaDTO : BaseDTO
    {
        public string Cecha { get; set; }
        public decimal? CenaBrutto { get; set; }
        public decimal? CenaBrutto0 { get; set; }
        public decimal? CenaNetto { get; set; }
        public decimal? CenaNetto0 { get; set; }
        public System.DateTime? DataWaznosci { get; set; }
        /// <summary>
        /// The only non-nullable number here, so an omitted quantity arrives as 0.
        /// </summary>
        public decimal Ilosc { get; set; }
        public DokumentPozycjaJednostkaAlternatywnaSzukanaDTO JednostkaAlternatywna { get; set; }
        public int? KalkulacjaID { get; set; }
        public Allaren.API.DTO.Magazyn.SzukaneMiejsceMagazynoweDTO MiejsceMagazynowe { get; set; }
        public string Nazwa { get; set; }
        public string NumerSeryjny { get; set; }
        /// <summary>
        /// The batch can be given as a plain PartiaID and also as a PartiaPZ reference.
        /// </summary>
        public int? PartiaID { get; set; }
        public Allaren.API.DTO.Magazyn.PartiaPZSzukanyRekordDTO PartiaPZ { get; set; }
        public Allaren.API.DTO.PolaUzytkownika.PoleUzytkownikaWartoscDTO[] PolaUzytkownika { get; set; }
        /// <summary>
        /// Each entry carries its own quantity, serial number and optional expiry date.
        /// </summary>
        public DokumentPozycjaRozszerzonaNowaDTO[] PozycjeRozszerzone { get; set; }
        public bool? PrzeliczenieTPP { get; set; }
        public decimal? RabatProcentowy { get; set; }
        public bool? Rezerwacja { get; set; }
        public DokumentPozycjaTowarSzukanyDTO Towar { get; set; }
    }
}
