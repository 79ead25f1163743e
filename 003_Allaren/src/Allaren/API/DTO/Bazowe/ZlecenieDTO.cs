/*
 * Property bag for a Zlecenie record with no methods. Most values are nullable so an unset field
 * differs from 0 or an empty date. Related records appear as plain IDs, some paired with a display
 * name such as Klient1Nazwa, ObiektNazwa or TowarNazwa. Most properties are virtual.
 * StanRealizacji, StatusID, StatusNazwa, PracownikImieNazwisko, PolaUzytkownika, ZlecenieNumer,
 * TID and TIDEX are not, so derived types such as ZleceniePodsumowanieDTO cannot override those.
 */
using System;
using Allaren.API.DTO.Media;
using Allaren.API.DTO.PolaUzytkownika;

namespace Allaren.API.DTO.Bazowe
{
    public class ZlecenieDTO
    {
        public virtual decimal? CenaUslugi { get; set; }

        public virtual int? CzlowiekKlientaID { get; set; }

        public virtual DateTime? DataCzasRozpoczecia { get; set; }

        public virtual DateTime? DataCzasZakonczenia { get; set; }

        /// <summary>
        /// A second, separate nullable end timestamp alongside DataCzasZakonczenia, and no link
        /// between the two is enforced here.
        /// </summary>
        public virtual DateTime? DataCzasZakonczenia2 { get; set; }

        public virtual DateTime? DataUtworzenia { get; set; }

        public virtual int? DzialID { get; set; }

        public virtual int? ID { get; set; }

        /// <summary>
        /// Three independent client ID slots, and only the first has a matching name property.
        /// </summary>
        public virtual int? Klient1ID { get; set; }

        public virtual string Klient1Nazwa { get; set; }

        public virtual int? Klient2ID { get; set; }

        public virtual int? Klient3ID { get; set; }

        public virtual KolorDTO Kolor { get; set; }

        public virtual int? KrajID { get; set; }

        public virtual string MiejsceWyk { get; set; }

        public virtual string Miejscowosc { get; set; }

        public virtual string Nazwa { get; set; }

        public virtual string NazwiskoKod { get; set; }

        public virtual int? Numer { get; set; }

        public virtual int? ObiektID { get; set; }

        public virtual string ObiektNazwa { get; set; }

        public virtual string Opis { get; set; }

        public virtual string OpisWykonania { get; set; }

        public PoleUzytkownikaWartoscDTO[] PolaUzytkownika { get; set; }

        public virtual decimal? PracaIlosc { get; set; }

        public virtual int? PracownikID { get; set; }

        public string PracownikImieNazwisko { get; set; }

        public virtual decimal? Przebieg { get; set; }

        public virtual int? RodzajID { get; set; }

        /// <summary>
        /// Rok is a string here, whereas TransportDTO and ZlecenieZapytanieDTO use int? for Rok.
        /// </summary>
        public virtual string Rok { get; set; }

        public virtual string Seria { get; set; }

        public virtual int? StanowiskoID { get; set; }

        /// <summary>
        /// Nullable and non-virtual. A null value leaves the state unset instead of using the
        /// enum's zero value.
        /// </summary>
        public ZlecenieStanRealizacji? StanRealizacji { get; set; }

        public int? StatusID { get; set; }

        public string StatusNazwa { get; set; }

        public virtual string TelefonCel { get; set; }

        public virtual string Temat { get; set; }

        public virtual int? TowarID { get; set; }

        public virtual string TowarNazwa { get; set; }

        public virtual ZlecenieTyp? Typ { get; set; }

        public virtual ZlecenieSerwisoweTyp? TypZleceniaSerwisowego { get; set; }

        public virtual int? UslugaID { get; set; }

        public virtual int? ZlecenieNadrzedneID { get; set; }

        public string ZlecenieNumer { get; set; }

        /// <summary>
        /// TID is a plain string here, while DaneDostepoweHasloAktualizacjaDTO uses a TIDDTO object
        /// for its TID.
        /// </summary>
        public string TID { get; set; }

        public string TIDEX { get; set; }
    }
}
