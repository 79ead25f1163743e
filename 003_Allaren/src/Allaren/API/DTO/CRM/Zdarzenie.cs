/*
 * Calendar events and their satellite records travel as these types. ZdarzenieBaseDTO holds the
 * fields shared by reading and writing. ZdarzenieNoweDTO, ZdarzenieAktualizacjaDTO and
 * ZdarzenieDTO extend it for create, update and read, and ZdarzenieMailNowyDTO and
 * ZdarzeniePodsumowanieDTO extend those in turn. Smaller types carry recurrence settings, controls
 * by an employee, priority reads and changes, forwarding, kinds and types, completion state, links
 * to other records and consent records. Query types derive from ListaZapytanieDTO or
 * ListaDostosowanaZapytanieDTO and mostly use nullable values or arrays, so any filter can stay
 * unset.
 */
using System;
using Allaren.API.DB.Common;
using Allaren.API.DTO.Bazowe;
using Allaren.API.DTO.CRM.Rodo;
using Allaren.API.DTO.Interfejsy;
using Allaren.API.DTO.PolaUzytkownika;

namespace Allaren.API.DTO.CRM
{
    /// <summary>
    /// Being abstract, this type cannot be instantiated itself; the create, update and read types
    /// below derive from it.
    /// </summary>
    public abstract class ZdarzenieBaseDTO
    {
        /// <summary>
        /// The three date-times and Wlasciciel are virtual, and ZdarzenieMailNowyDTO overrides the
        /// start and end ones.
        /// </summary>
        public virtual DateTime? DataCzasRozpoczecia { get; set; }
        public virtual DateTime? DataCzasTerminZakonczenia { get; set; }
        public virtual DateTime? DataCzasZakonczenia { get; set; }
        /// <summary>
        /// Every flag and id in the base is nullable, so each can be absent from a payload.
        /// </summary>
        public bool? Dynamiczne { get; set; }
        public string Hashtagi { get; set; }
        public int? KlientID { get; set; }
        public string Miejsce { get; set; }
        public int? ObiektID { get; set; }
        public string Opis { get; set; }
        public int? OsobaKlientaID { get; set; }
        public bool? Osobiste { get; set; }
        public bool? OUstalonejGodzinie { get; set; }
        public int? PlanowanyCzasTrwaniaWMinutach { get; set; }
        /// <summary>
        /// These are custom field values; ZdarzenieAktualizacjaDTO pairs them with
        /// PolaUzytkownikaTrybEdycji.
        /// </summary>
        public PoleUzytkownikaWartoscDTO[] PolaUzytkownika { get; set; }
        public bool? Potwierdzone { get; set; }
        public string Temat { get; set; }
        public int? TypZdarzeniaID { get; set; }
        public bool? Wazne { get; set; }
        public virtual PracownikLubGrupa Wlasciciel { get; set; }
        public bool? Wyjazdowe { get; set; }
        public int? ZlecenieID { get; set; }
    }

    public class ZdarzenieAktualizacjaDTO : ZdarzenieBaseDTO
    {
        public int ID { get; set; }
        /// <summary>
        /// This is a plain bool, so it stays false when a request does not set it.
        /// </summary>
        public bool IgnorujSprawdzenieWymaganychPol { get; set; }
        /// <summary>
        /// This is a nullable edit mode for the PolaUzytkownika values inherited from the base.
        /// </summary>
        public PoleUzytkownikaTrybEdycji? PolaUzytkownikaTrybEdycji { get; set; }
        /// <summary>
        /// Priorytet sits on the update and read types but not on the base or ZdarzenieNoweDTO, so
        /// a create request carries none.
        /// </summary>
        public int? Priorytet { get; set; }
    }

    public class ZdarzenieCykliczneUstawieniaDTO
    {
        /// <summary>
        /// OkresPowtarzania gives the period and this nullable date-time the end; ZdarzenieID names
        /// the event the settings belong to.
        /// </summary>
        public DateTime? DataCzasZakonczenia { get; set; }
        public ZdarzenieCykliczneOkresPowtarzania OkresPowtarzania { get; set; }
        public int ZdarzenieID { get; set; }
    }

    /// <summary>
    /// The read shape adds values such as creation and modification times, display names of the
    /// client, owner and author, and the linked case number and state.
    /// </summary>
    public class ZdarzenieDTO : ZdarzenieBaseDTO
    {
        public string AktualnieU { get; set; }
        public DateTime? DataCzasModyfikacji { get; set; }
        public DateTime? DataCzasUtworzenia { get; set; }
        public int ID { get; set; }
        public string KlientKod { get; set; }
        public string KlientNazwa { get; set; }
        public int LP { get; set; }
        public string LpPrefix { get; set; }
        public bool? MailCzyWiadomoscOdczytana { get; set; }
        public int? MailID { get; set; }
        public string Numer { get; set; }
        public bool? Odczytane { get; set; }
        public string OsobaKlientaImieNazwisko { get; set; }
        public int? Priorytet { get; set; }
        public int RodzajID { get; set; }
        public string RodzajNazwa { get; set; }
        public int? SprawaID { get; set; }
        public string SprawaNumer { get; set; }
        /// <summary>
        /// The case and the event each carry their own ZdarzenieStanRealizacji, so the two values
        /// can differ.
        /// </summary>
        public ZdarzenieStanRealizacji SprawaStanRealizacji { get; set; }
        public ZdarzenieStanRealizacji StanRealizacji { get; set; }
        public string TypZdarzeniaNazwa { get; set; }
        public string WlascicielNazwa { get; set; }
        public int WpisujacyID { get; set; }
        public string WpisujacyImieNazwisko { get; set; }
        /// <summary>
        /// This nullable parent event id mirrors the field of the same name on ZdarzenieNoweDTO.
        /// </summary>
        public int? ZdarzenieNadrzedneID { get; set; }
        public bool ZdarzenieWystepujeWStrukturzeZlecenia { get; set; }
        public string ZlecenieNumer { get; set; }
        public ZlecenieTyp? ZlecenieTyp { get; set; }
        public decimal? RbhZdarzeniaDziesietnie { get; set; }
    }

    public class ZdarzenieKontrolaDTO
    {
        public int ID { get; set; }
        /// <summary>
        /// The control event is embedded whole in Kontrola next to its KontrolaID, so the id
        /// travels both alone and inside the object.
        /// </summary>
        public ZdarzenieDTO Kontrola { get; set; }
        public int KontrolaID { get; set; }
        public int PracownikID { get; set; }
        public int ZdarzenieID { get; set; }
    }

    public class ZdarzenieKontrolaZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        public int PracownikID { get; set; }
        public int ZdarzenieID { get; set; }
    }

    /// <summary>
    /// The add request needs only the event and the employee; ID and KontrolaID are absent here.
    /// </summary>
    public class ZdarzenieKontrolaDodajDTO
    {
        public int ZdarzenieID { get; set; }
        public int PracownikID { get; set; }
    }

    /// <summary>
    /// This extends the create request with a mail: Mail holds a MailNowyDTO, while WyslijMail and
    /// DataWyslania are nullable.
    /// </summary>
    public class ZdarzenieMailNowyDTO : ZdarzenieNoweDTO
    {
        /// <summary>
        /// These override the virtual start and end from ZdarzenieBaseDTO with plain
        /// auto-properties, so a value set through a reference of either type lands in the same
        /// property.
        /// </summary>
        public override DateTime? DataCzasRozpoczecia { get; set; }
        public override DateTime? DataCzasZakonczenia { get; set; }
        public DateTime? DataWyslania { get; set; }
        public MailNowyDTO Mail { get; set; }
        public bool? WyslijMail { get; set; }
    }

    /// <summary>
    /// This is not an event subclass: it holds a mail account, a recipient address and a
    /// ZdarzenieMailReFwNowyType for event ZdarzenieID.
    /// </summary>
    public class ZdarzenieMailReFwNowyDTO
    {
        public int KontoPocztoweID { get; set; }
        public string OdbiorcaAdresEMail { get; set; }
        public int? SprawaID { get; set; }
        public ZdarzenieMailReFwNowyType Typ { get; set; }
        public int ZdarzenieID { get; set; }
    }

    /// <summary>
    /// In this create request, RodzajID is a non-nullable virtual int, so unlike most fields here
    /// it reads 0 when not set.
    /// </summary>
    public class ZdarzenieNoweDTO : ZdarzenieBaseDTO
    {
        public bool? CzyKamienMilowy { get; set; }
        public bool? CzyOperacyjne { get; set; }
        public bool? CzyWystepujeWStrukturzeZlecenia { get; set; }
        public bool IgnorujSprawdzenieWymaganychPol { get; set; }
        public DateTime? PlanowanieOgraniczenieData { get; set; }
        public ZdarzeniePlanowanieOgraniczenieTyp? PlanowanieOgraniczenieTyp { get; set; }
        public ZdarzeniePlanowanieTyp? PlanowanieTyp { get; set; }
        /// <summary>
        /// Child events nest as PodzdarzenieDTO items, and Powiazania and ZalacznikiObiektowe list
        /// linked records as TIDDTO items.
        /// </summary>
        public PodzdarzenieDTO[] Podzdarzenia { get; set; }
        public TIDDTO[] Powiazania { get; set; }
        public int? ProceduraSprawyID { get; set; }
        public virtual int RodzajID { get; set; }
        public int? RozmowaID { get; set; }
        public int? SprawaID { get; set; }
        public PoleUzytkownikaWartoscDTO[] SprawaPolaUzytkownika { get; set; }
        public int? SprawaRodzajID { get; set; }
        public string SprawaTemat { get; set; }
        public int? SzablonID { get; set; }
        public bool? UtworzWRamachSprawy { get; set; }
        public int? WpisujacyID { get; set; }
        public TIDDTO[] ZalacznikiObiektowe { get; set; }        
        public int? ZdarzenieNadrzedneID { get; set; }
        /// <summary>
        /// Like RodzajID, this is virtual, so a subclass may override it.
        /// </summary>
        public virtual int? ZdarzenieZrodloweID { get; set; }
    }

    /// <summary>
    /// This adds three counters to the read shape; they are plain ints, so each is 0 when unset.
    /// </summary>
    public class ZdarzeniePodsumowanieDTO : ZdarzenieDTO
    {
        public int LiczbaAnulowanych { get; set; }
        public int LiczbaWRealizacji { get; set; }
        public int LiczbaWykonanych { get; set; }
    }

    public class ZdarzeniePriorytetDTO
    {
        /// <summary>
        /// Priorytet is a plain int here, while ZdarzenieDTO and ZdarzenieAktualizacjaDTO keep a
        /// nullable one.
        /// </summary>
        public int Priorytet { get; set; }
        public ZdarzeniePriorytetTyp PriorytetTyp { get; set; }
        public int ZdarzenieID { get; set; }
    }

    public class ZdarzeniePriorytetZapytanieDTO : ListaZapytanieDTO
    {
        /// <summary>
        /// These selectors are non-nullable enums, so each takes its default value when a query
        /// omits it.
        /// </summary>
        public ZdarzeniePriorytetDla PriorytetDla { get; set; }
        public ZdarzeniePriorytetTyp PriorytetTyp { get; set; }
        public ZdarzeniaPriorytetyFiltrTyp PriorytetyFiltrTyp { get; set; }
        public int[] PriorytetyID { get; set; }
        public int[] ZdarzeniaID { get; set; }
        public PracownikLubGrupa ZdarzenieWlasciciel { get; set; }
    }

    public class ZdarzeniePriorytetZmianaDTO
    {
        /// <summary>
        /// Argument and PriorytetTyp are nullable, while ZmianaTyp is a plain enum and always has a
        /// value.
        /// </summary>
        public int? Argument { get; set; }
        public ZdarzeniePriorytetTyp? PriorytetTyp { get; set; }
        public int ZdarzenieID { get; set; }
        public ZdarzeniePriorytetZmianaTyp ZmianaTyp { get; set; }
    }

    public class ZdarzeniePrzekazDalejDTO
    {
        /// <summary>
        /// Odbiorca names a worker or group; EtapID and ZmianaWlascicielaSprawy are nullable and
        /// may be left out.
        /// </summary>
        public int? EtapID { get; set; }
        public PracownikLubGrupa Odbiorca { get; set; }
        public int ZdarzenieID { get; set; }
        public bool? ZmianaWlascicielaSprawy { get; set; }
    }

    public class ZdarzenieRodzajDTO
    {
        public int ID { get; set; }
        public string Kod { get; set; }
        public string Nazwa { get; set; }
        /// <summary>
        /// There are three separate settings arrays (booleans, field states and strings); the type
        /// sets no length or order rule between them.
        /// </summary>
        public bool[] UstawieniaLogiczne { get; set; }
        public PoleUstawienieStan[] UstawieniaPol { get; set; }
        public string[] UstawieniaWartosciowe { get; set; }
    }

    public class ZdarzenieRodzajeZapytanieDTO : ListaZapytanieDTO
    {
        public int[] RodzajeID { get; set; }
        public string[] ZwracanePola { get; set; }
    }

    public class ZdarzenieStanRealizacjiDTO
    {
        public ZdarzenieStanRealizacji Stan { get; set; }
        public int ZdarzenieID { get; set; }
    }

    public class ZdarzenieTypDTO
    {
        public int ID { get; set; }
        public string Nazwa { get; set; }
        public int RodzajID { get; set; }
    }

    public class ZdarzenieTypZapytanieDTO : ListaZapytanieDTO
    {
        public int[] RodzajeID { get; set; }
        public int[] TypyID { get; set; }
    }

    /// <summary>
    /// This standalone create request uses a required ProceduraSprawyID, whereas on
    /// ZdarzenieNoweDTO that id is nullable.
    /// </summary>
    public class ZdarzenieWedlugProceduryNoweDTO
    {
        public DateTime? DataCzasRozpoczecia { get; set; }
        public DateTime? DataCzasZakonczenia { get; set; }
        public int? ObiektID { get; set; }
        public int ProceduraSprawyID { get; set; }
        public PracownikLubGrupa Wlasciciel { get; set; }
    }

    public class ZdarzenieZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        public bool? Aktywne { get; set; }
        /// <summary>
        /// The four exclusion flags and FiltrSpraw are virtual, so a derived query type can
        /// override them.
        /// </summary>
        public virtual bool? BezAnulowanych { get; set; }
        public virtual bool? BezWRealizacji { get; set; }
        public virtual bool? BezWykonanych { get; set; }
        public virtual bool? BezZdarzenDzialow { get; set; }
        public bool? BezZdarzenWpisujacego { get; set; }
        /// <summary>
        /// DataOd and DataDo bound a date range, with the nullable DataTyp beside them.
        /// </summary>
        public DateTime? DataDo { get; set; }
        public DateTime? DataOd { get; set; }
        public ZdarzenieDataTyp? DataTyp { get; set; }
        public virtual ListaZdarzenFiltrSpraw FiltrSpraw { get; set; }
        public int? KlientID { get; set; }
        public MailTyp? MailTyp { get; set; }
        public int? OsobaKlientaID { get; set; }
        public bool? Osobiste { get; set; }
        public bool? OUstalonejGodzinie { get; set; }
        public PoleUzytkownikaFiltrDTO[] PolaUzytkownikaFiltry { get; set; }
        public bool? Potwierdzone { get; set; }
        public int? PozycjePodrzedneDlaPozycjiID { get; set; }
        public int? PracownikID { get; set; }
        public int[] RodzajeID { get; set; }
        /// <summary>
        /// Sortowanie with SortowanieMalejaco gives the main sort, and SortowanieDodatkowe adds
        /// further keys, each with its own direction.
        /// </summary>
        public ZdarzenieZapytanieSortowanie? Sortowanie { get; set; }
        public ZdarzenieZapytanieSortowanieDTO[] SortowanieDodatkowe { get; set; }
        public bool? SortowanieMalejaco { get; set; }
        public int? SprawaID { get; set; }
        public bool? TylkoKamienieMilowe { get; set; }
        public bool? Wazne { get; set; }
        public PracownikLubGrupa Wlasciciel { get; set; }
        public int? WpisujacyID { get; set; }
        public bool? Wyjazdowe { get; set; }
        public int[] ZdarzeniaID { get; set; }
        public int? ZlecenieID { get; set; }
    }

    public class ZdarzenieZapytanieSortowanieDTO
    {
        /// <summary>
        /// Each entry is one extra sort key: Pole is the field and Malejaco, false by default, the
        /// direction.
        /// </summary>
        public bool Malejaco { get; set; }
        public ZdarzenieZapytanieSortowanie Pole { get; set; }
    }

    /// <summary>
    /// Both id filters are arrays and ObiektTyp is nullable, so a query can name events, objects or
    /// both.
    /// </summary>
    public class ZdarzeniePowiazaniaZapytanieDTO
    {
        public int[] ZdarzeniaID { get; set; }
        public TypDanychRekordu? ObiektTyp { get; set; }
        public int[] ObiektyID { get; set; }
    }

    /// <summary>
    /// A link is the triple of event, object type and object id; ZdarzeniePowiazanieUsuniecieDTO
    /// names one by the same triple, without the link ID.
    /// </summary>
    public class ZdarzeniePowiazanieDTO
    {
        public int ID { get; set; }
        public int ZdarzenieID { get; set; }
        public TypDanychRekordu ObiektTyp { get; set; }
        public int ObiektID { get; set; }
    }

    public class ZdarzeniePowiazanieUsuniecieDTO
    {
        public int ZdarzenieID { get; set; }
        public TypDanychRekordu ObiektTyp { get; set; }
        public int ObiektID { get; set; }
    }

    /// <summary>
    /// This is the only type in this file that derives from BaseDTO.
    /// </summary>
    public class ZdarzeniePowiazanieNoweDTO : BaseDTO
    {
        public int ZdarzenieID { get; set; }
        public int ObiektID { get; set; }
        public TypDanychRekordu ObiektTyp { get; set; }
    }


    /// <summary>
    /// A consent record ties to any record through ObiektPowiazanyID and ObiektyPowiazanyDataTyp,
    /// with an optional ZdarzenieID and an optional DataWaznosci.
    /// </summary>
    public class ZgodaRodoDTO
    {
        public bool CzyZgoda { get; set; }
        public DateTime? DataWaznosci { get; set; }
        public DateTime DataWprowadzenia { get; set; }
        public int DodajacyID { get; set; }
        public int ID { get; set; }
        public string Komentarz { get; set; }
        public int ObiektPowiazanyID { get; set; }
        public TypDanychRekordu ObiektyPowiazanyDataTyp { get; set; }
        public PoleUzytkownikaWartoscDTO[] PolaUzytkownika { get; set; }
        public int? ZdarzenieID { get; set; }
        public int ZrodloZgodyID { get; set; }
        public string ZrodloZgodyNazwa { get; set; }
    }

    public class ZgodaRodoZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        public int[] ID { get; set; }
        public TypDanychRekordu? ObiektPowiazanyDataTyp { get; set; }
        public int[] ObiektPowiazanyID { get; set; }
        /// <summary>
        /// TylkoOstatnia is a nullable flag, and ZdarzenieID is an array, so consents can be
        /// filtered by several events at once.
        /// </summary>
        public bool? TylkoOstatnia { get; set; }
        public int[] ZdarzenieID { get; set; }
    }
}namespace Allaren.API.DTO.CRM.Rodo
{
    /// <summary>
    /// This create request for a consent lives in the Rodo namespace, which the using at the top
    /// brings in. Unlike ZgodaRodoDTO it has no ID, entry date or author, and ZrodloZgodyID is
    /// nullable.
    /// </summary>
    public class ZgodaRodoNowaDTO
    {
        public bool CzyZgoda { get; set; }
        public DateTime? DataWaznosci { get; set; }
        public string Komentarz { get; set; }
        public TypDanychRekordu ObiektPowiazanyDataTyp { get; set; }
        public int ObiektPowiazanyID { get; set; }
        public PoleUzytkownikaWartoscDTO[] PolaUzytkownika { get; set; }
        public int? ZrodloZgodyID { get; set; }
    }
}
