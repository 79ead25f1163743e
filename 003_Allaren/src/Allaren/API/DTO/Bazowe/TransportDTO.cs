/*
 * Property bag for a transport record, with no behaviour of its own. Scalar details use nullable
 * types so that "not given" stays distinct from zero or false. References to other records use
 * SzukanyRekordDTO or KlientSzukanyDTO rather than bare IDs. Almost every property is virtual so a
 * derived DTO can override it. PolaUzytkownika is the exception.
 */
using System;
using Allaren.API.DTO.ExWejscie;
using Allaren.API.DTO.PolaUzytkownika;

namespace Allaren.API.DTO.Bazowe
{
    public class TransportDTO
    {
        public virtual string CelPodrozy { get; set; }

        public virtual string CelWyjazdu { get; set; }

        public virtual DateTime? DataCzasDo { get; set; }

        public virtual DateTime? DataCzasDostarczenia { get; set; }

        public virtual DateTime? DataCzasOd { get; set; }

        /// <summary>
        /// Nullable ID, so an unsaved transport can carry null instead of 0.
        /// </summary>
        public virtual int? ID { get; set; }

        public virtual string KierowcaObcy { get; set; }

        public virtual string KierowcaTelefon { get; set; }

        public virtual decimal? Kilometry { get; set; }

        /// <summary>
        /// Klient and Zlecajacy use KlientSzukanyDTO, while the other linked records use
        /// SzukanyRekordDTO.
        /// </summary>
        public virtual KlientSzukanyDTO Klient { get; set; }

        public virtual SzukanyRekordDTO Konwojent { get; set; }

        public virtual string KonwojentObcy { get; set; }

        public virtual string KonwojentTelefon { get; set; }

        public virtual decimal? Koszt { get; set; }

        public virtual decimal? KosztNaglowka { get; set; }

        /// <summary>
        /// KosztNaglowka, its currency record and its conversion factor are three separate nullable
        /// properties, and nothing here requires them to be set together.
        /// </summary>
        public virtual SzukanyRekordDTO KosztNaglowkaWaluta { get; set; }

        public virtual decimal? KosztNaglowkaWalutaPrzelicznik { get; set; }

        public virtual SzukanyRekordDTO MiejsceDostawy { get; set; }

        public virtual SzukanyRekordDTO MiejsceZaladunku { get; set; }

        public virtual int? Numer { get; set; }

        public virtual string NumerObcy { get; set; }

        public virtual SzukanyRekordDTO Obiekt { get; set; }

        public virtual SzukanyRekordDTO Oddzial { get; set; }

        public virtual string OsobaOdbierajaca { get; set; }

        /// <summary>
        /// Not virtual, unlike every other property here, so derived classes cannot override it.
        /// </summary>
        public PoleUzytkownikaWartoscDTO[] PolaUzytkownika { get; set; }

        public virtual SzukanyRekordDTO Pracownik { get; set; }

        public virtual SzukanyRekordDTO Przyczepa { get; set; }

        public virtual string PrzyczepaObca { get; set; }

        public virtual SzukanyRekordDTO RodzajZlecenia { get; set; }

        public virtual int? Rok { get; set; }

        public virtual string SamochodObcy { get; set; }

        public virtual string Seria { get; set; }

        public virtual SzukanyRekordDTO Spedytor { get; set; }

        /// <summary>
        /// Nullable enum, so leaving it unset gives null rather than the enum's zero value.
        /// </summary>
        public virtual SrodekLokomocji? SrodekLokomocji { get; set; }

        /// <summary>
        /// StanLicznikaPoczatek and StanLicznikaKoniec are independent nullable decimals, and no
        /// ordering between them is enforced here.
        /// </summary>
        public virtual decimal? StanLicznikaKoniec { get; set; }

        public virtual decimal? StanLicznikaPoczatek { get; set; }

        public virtual SzukanyRekordDTO Status { get; set; }

        public virtual TransportTyp? Typ { get; set; }

        public virtual DelegacjaTyp? TypDelegacji { get; set; }

        public virtual string Uwagi { get; set; }

        public virtual SzukanyRekordDTO WymaganiaTaboru { get; set; }

        public virtual KlientSzukanyDTO Zlecajacy { get; set; }
    }
}
