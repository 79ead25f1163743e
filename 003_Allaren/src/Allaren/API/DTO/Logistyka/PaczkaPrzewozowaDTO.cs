/*
 * Holds one transport package: three decimal dimensions, quantity, weight, value and insurance
 * amounts, a type from ETypPaczkiPrzewozowej, and an optional logistic unit number.
 */
using Zalledor.Data.Logistyka;

namespace Allaren.API.DTO.Logistyka
{
    public class PaczkaPrzewozowaDTO
    {
        public decimal Dlugosc { get; set; }

        public int ID { get; set; }

        public decimal Ilosc { get; set; }

        /// <summary>
        /// Nullable int, so a package can be sent without any logistic unit; the other numbers are
        /// plain decimals and are 0 when left unset.
        /// </summary>
        public int? JednostkaLogistyczna { get; set; }

        public string NumerObcy { get; set; }

        public decimal Szerokosc { get; set; }

        public ETypPaczkiPrzewozowej Typ { get; set; }

        public decimal Ubezpieczenie { get; set; }

        public decimal Waga { get; set; }

        public decimal Wartosc { get; set; }

        public decimal Wysokosc { get; set; }
    }
}
