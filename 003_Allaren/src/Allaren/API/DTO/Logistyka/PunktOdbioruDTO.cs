/*
 * Named pickup-point record with address fields, phone and description; GeoDlugosc and
 * GeoSzerokosc are strings, so these coordinates are not parsed as numbers here.
 */
namespace Allaren.API.DTO.Logistyka
{
    public class PunktOdbioruDTO : RekordZNazwaDTO
    {
        public string GeoDlugosc { get; set; }

        public string GeoSzerokosc { get; set; }

        public string Gmina { get; set; }

        public string KodPocztowy { get; set; }

        public string Miejscowosc { get; set; }

        public string Opis { get; set; }

        public string Powiat { get; set; }

        public string Telefon { get; set; }

        public string Wojewodztwo { get; set; }
    }
}
