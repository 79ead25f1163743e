/*
 * Describes a document kind by ID, Kod, Nazwa, two icon strings and a DokumentGrupaTyp group, plus
 * boolean switches for pricing, currencies, warehouses and sales, and a TrybCenIndywidualnych
 * mode.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentRodzajDTO
    {
        public bool CzyMozeBycRealizowalny { get; set; }
        public DokumentGrupaTyp Grupa { get; set; }
        public int ID { get; set; }
        public string IkonaNazwa { get; set; }
        public string IkonaSkrot { get; set; }
        public string Kod { get; set; }
        public string Nazwa { get; set; }
        /// <summary>
        /// RealizacjaPrzez is a plain int array, and nothing in this type links its values to other
        /// ID fields.
        /// </summary>
        public int[] RealizacjaPrzez { get; set; }
        public bool CzyUzywaCenIndywidualnych { get; set; }
        public bool CzyWielowalutowy { get; set; }
        public DokumentRodzajTrybCenIndywidualnych TrybCenIndywidualnych { get; set; }
        /// <summary>
        /// A non-nullable int, so an unset value arrives as 0.
        /// </summary>
        public int DomyslnaGrupaCenID { get; set; }
        public bool Klient2WedlugKlienta1 { get; set; }
        public bool CzyWielomagazynowy { get; set; }
        public bool CzyCenyAutomatyczne { get; set; }
        public bool CzySprzedazowy { get; set; }
        public bool CzyKorzystaZCenyMinimalnej { get; set; }
        public bool CzyCenaBazowaJestCenaMinimalnaSprzedazy { get; set; }
    }
}
