/*
 * Property bag for one Zlecenie position, with no behaviour. ID and ZlecenieID are non-nullable
 * ints, and the two enum properties are non-nullable, so unset values fall back to 0 or the enum's
 * zero value. Almost all other fields are nullable. A position can point to a parent through
 * PozycjaNadrzednaID and PozycjaNadrzednaKod, and carry a conversion factor to that parent.
 */
using System;
using Allaren.API.DTO.PolaUzytkownika;

namespace Allaren.API.DTO.Bazowe
{
    public class ZleceniePozycjaDTO
    {
        public DateTime? DataRealizacji { get; set; }

        /// <summary>
        /// ID and ZlecenieID are non-nullable, so an unset value reads as 0 rather than null.
        /// </summary>
        public int ID { get; set; }

        public decimal? Ilosc { get; set; }

        public int? KlientID { get; set; }

        public string Kod { get; set; }

        public int LP { get; set; }

        public string LPStruktury { get; set; }

        public int? MaterialGlownyID { get; set; }

        /// <summary>
        /// NarzutX, NarzutY and NarzutZ pair by axis with WymiarX, WymiarY and WymiarZ below, and
        /// each may be null independently.
        /// </summary>
        public decimal? NarzutX { get; set; }

        public decimal? NarzutY { get; set; }

        public decimal? NarzutZ { get; set; }

        public string Nazwa { get; set; }

        public int? ObiektID { get; set; }

        public decimal? OdpadNarzut { get; set; }

        public int? OdpowiedzialnyID { get; set; }

        public string Opis { get; set; }

        public PoleUzytkownikaWartoscDTO[] PolaUzytkownika { get; set; }

        /// <summary>
        /// The parent is given both as an ID and as a Kod, and nothing here keeps the two
        /// consistent.
        /// </summary>
        public int? PozycjaNadrzednaID { get; set; }

        public string PozycjaNadrzednaKod { get; set; }

        public decimal? PrzelicznikDoPozycjiNadrzednej { get; set; }

        public int? PrzyczynaID { get; set; }

        /// <summary>
        /// Non-nullable enum, so it defaults to the zero value when not set, unlike the nullable
        /// ZlecenieTyp filter in ZleceniePozycjeZapytanieDTO.
        /// </summary>
        public StrukturaKonstrukcyjnaRodzaj RodzajPozycjiZlecenia { get; set; }

        public bool? SurowcoweDrzewoPozycjiZlecenia { get; set; }

        public int? TowarID { get; set; }

        public int? TowarJednostkaID { get; set; }

        public string TowarKod { get; set; }

        public string TowarNazwa { get; set; }

        public ZlecenieTyp TypZlecenia { get; set; }

        public decimal? WymiarX { get; set; }

        public decimal? WymiarY { get; set; }

        public decimal? WymiarZ { get; set; }

        public int ZlecenieID { get; set; }

        public int? ZrodlowaPozycjaDokumentuID { get; set; }
    }
}
