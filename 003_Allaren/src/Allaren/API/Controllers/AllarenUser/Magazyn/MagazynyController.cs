/*
 * Thin client wrappers under the /Magazyn path: each class keeps one IContext from its constructor
 * and turns every public method into a single Send call, so no other state is shared and no call
 * order is imposed here. Each path is a literal of the form /Magazyn/<class name without
 * Controller>/<method name>. The argument travels inside an anonymous object whose member name
 * comes from the parameter name. Methods declared void use the non-generic Send, while the rest
 * name their result type as Send's type argument and return its value.
 */
using System.Threading;
using Allaren.API.DTO;
using Allaren.API.DTO.Magazyn;
using Allaren.API.DTO.Magazyn.RaportJPK;

namespace Allaren.API.Controllers.AllarenUser.Magazyn
{
    /// <summary>
    /// Covers three /Magazyn/Magazyny paths, each returning a different DTO type.
    /// </summary>
    public class MagazynyController
    {
        /// <summary>
        /// Set once in the constructor and never reassigned. Nothing checks it for null, so a null
        /// context shows up as a NullReferenceException on the first call rather than at
        /// construction; the same holds for every class here.
        /// </summary>
        private readonly IContext m_context;
        public MagazynyController(IContext context) { m_context = context; }
        /// <summary>
        /// Passes the optional token straight through, so Send receives null when the caller omits
        /// it; requestID is forwarded the same way.
        /// </summary>
        public ListaDTO<MagazynDTO> Magazyny(MagazynZapytanieDTO Model, string requestID = null, CancellationToken? cancellationToken = null) 
            => m_context.Send<ListaDTO<MagazynDTO>>("/Magazyn/Magazyny/Magazyny", new { Model }, requestID: requestID, cancellationToken: cancellationToken);
        /// <summary>
        /// Unlike Magazyny, this call has no cancellation parameter, so a request started here
        /// cannot be cancelled through this wrapper.
        /// </summary>
        public RaportJPKWynikDTO RaportJPK(RaportJPKZapytanieDTO Model, string requestID = null) 
            => m_context.Send<RaportJPKWynikDTO>("/Magazyn/Magazyny/RaportJPK", new { Model }, requestID: requestID);
        public SzukanyRekordDTO MagazynSpecjalny(SzukanyMagazynDTO Model, string requestID = null) 
            => m_context.Send<SzukanyRekordDTO>("/Magazyn/Magazyny/MagazynSpecjalny", new { Model }, requestID: requestID);
    }
    /// <summary>
    /// DodajPracownikaDoStrefyPakowania returns a UtworzonyRekordDTO while
    /// UsunPracownikaZeStrefyPakowania returns nothing, although both take the same
    /// StrefaPakowaniaPracownikAktualizacjaDTO.
    /// </summary>
    public class MiejscaMagazynoweController
    {
        private readonly IContext m_context;
        public MiejscaMagazynoweController(IContext context) { m_context = context; }
        public void AktualizujStrefePakowaniaNaMiejscuMagazynowym(MiejsceMagazynoweStrefaPakowaniaAktualizacjaDTO Model, string requestID = null) 
            => m_context.Send("/Magazyn/MiejscaMagazynowe/AktualizujStrefePakowaniaNaMiejscuMagazynowym", new { Model }, requestID: requestID);
        public UtworzonyRekordDTO DodajPracownikaDoStrefyPakowania(StrefaPakowaniaPracownikAktualizacjaDTO Model, string requestID = null) 
            => m_context.Send<UtworzonyRekordDTO>("/Magazyn/MiejscaMagazynowe/DodajPracownikaDoStrefyPakowania", new { Model }, requestID: requestID);
        public void UsunPracownikaZeStrefyPakowania(StrefaPakowaniaPracownikAktualizacjaDTO Model, string requestID = null) 
            => m_context.Send("/Magazyn/MiejscaMagazynowe/UsunPracownikaZeStrefyPakowania", new { Model }, requestID: requestID);
    }
    /// <summary>
    /// Has a single void method, so the caller gets no result value back from it.
    /// </summary>
    public class NormatywyController
    {
        private readonly IContext m_context;
        public NormatywyController(IContext context) { m_context = context; }
        public void PrzeniesNaTowar(NormatywyPrzeniesNaTowarDTO Model, string requestID = null) 
            => m_context.Send("/Magazyn/Normatywy/PrzeniesNaTowar", new { Model }, requestID: requestID);
    }
    /// <summary>
    /// Partie returns a ListaDTO of PartiaDTO, while SzukajWgKodu returns a single PartiaDTO for
    /// one query DTO.
    /// </summary>
    public class PartieController
    {
        private readonly IContext m_context;
        public PartieController(IContext context) { m_context = context; }
        public ListaDTO<PartiaDTO> Partie(PartiaZapytanieDTO Model, string requestID = null) 
            => m_context.Send<ListaDTO<PartiaDTO>>("/Magazyn/Partie/Partie", new { Model }, requestID: requestID);
        public PartiaDTO SzukajWgKodu(SzukanaPartiaWedlugKoduDTO Model, string requestID = null) 
            => m_context.Send<PartiaDTO>("/Magazyn/Partie/SzukajWgKodu", new { Model }, requestID: requestID);
    }
    public class PartiePZController
    {
        private readonly IContext m_context;
        public PartiePZController(IContext context) { m_context = context; }
        /// <summary>
        /// The parameter is named rec rather than Model. Because an anonymous object takes its
        /// member names from the variables used, Send gets a member called rec, and renaming this
        /// parameter changes that member name.
        /// </summary>
        public int? Szukaj(PartiaPZSzukanyRekordDTO rec, string requestID = null) 
            => m_context.Send<int?>("/Magazyn/PartiePZ/Szukaj", new { rec }, requestID: requestID);
        /// <summary>
        /// Returns a plain int, so unlike Szukaj's int? the declared result has no null case, even
        /// though both take the same PartiaPZSzukanyRekordDTO type.
        /// </summary>
        public int SzukajLubUtworz(PartiaPZSzukanyRekordDTO Model, string requestID = null) 
            => m_context.Send<int>("/Magazyn/PartiePZ/SzukajLubUtworz", new { Model }, requestID: requestID);
        public void Aktualizuj(PartiaPZAktualizacjaDTO Model, string requestID = null) 
            => m_context.Send("/Magazyn/PartiePZ/Aktualizuj", new { Model }, requestID: requestID);
    }
    /// <summary>
    /// Queries /Magazyn/Stany. This is distinct from TowaryController.Stany, which calls
    /// /Magazyn/Towary/Stany with its own query and result types.
    /// </summary>
    public class StanyController
    {
        private readonly IContext m_context;
        public StanyController(IContext context) { m_context = context; }
        public ListaDTO<StanDTO> Stany(StanZapytanieDTO Model, string requestID = null) 
            => m_context.Send<ListaDTO<StanDTO>>("/Magazyn/Stany/Stany", new { Model }, requestID: requestID);
    }
    /// <summary>
    /// Methods here return one of ListaRekordowDTO, ListaDTO, a plain array, a single DTO,
    /// UtworzonyRekordDTO or nothing, so callers must match the result shape per method.
    /// </summary>
    public class TowaryController
    {
        private readonly IContext m_context;
        public TowaryController(IContext context) { m_context = context; }
        /// <summary>
        /// The first eight methods, Lista through GrupyTowarow, take an optional CancellationToken;
        /// from CenyWynikowe onward, none do.
        /// </summary>
        public ListaRekordowDTO<TowarDTO> Lista(TowarZapytanieDTO Model, string requestID = null, CancellationToken? cancellationToken = null) 
            => m_context.Send<ListaRekordowDTO<TowarDTO>>("/Magazyn/Towary/Lista", new { Model }, requestID: requestID, cancellationToken: cancellationToken);
        public ListaRekordowDTO<TowarCenaDTO> Ceny(TowarCenaZapytanieDTO Model, string requestID = null, CancellationToken? cancellationToken = null) 
            => m_context.Send<ListaRekordowDTO<TowarCenaDTO>>("/Magazyn/Towary/Ceny", new { Model }, requestID: requestID, cancellationToken: cancellationToken);
        public ListaRekordowDTO<CenaIndywidualnaDTO> CenyIndywidualne(CenaIndywidualnaZapytanieDTO Model, string requestID = null, CancellationToken? cancellationToken = null) 
            => m_context.Send<ListaRekordowDTO<CenaIndywidualnaDTO>>("/Magazyn/Towary/CenyIndywidualne", new { Model }, requestID: requestID, cancellationToken: cancellationToken);
        /// <summary>
        /// Returns a bare array instead of a ListaRekordowDTO, as GrupyTowarow also does.
        /// </summary>
        public GrupaCenDTO[] GrupyCen(GrupaCenZapytanieDTO Model, string requestID = null, CancellationToken? cancellationToken = null) 
            => m_context.Send<GrupaCenDTO[]>("/Magazyn/Towary/GrupyCen", new { Model }, requestID: requestID, cancellationToken: cancellationToken);
        public ListaRekordowDTO<TowarStanDTO> Stany(TowarStanZapytanieDTO Model, string requestID = null, CancellationToken? cancellationToken = null) 
            => m_context.Send<ListaRekordowDTO<TowarStanDTO>>("/Magazyn/Towary/Stany", new { Model }, requestID: requestID, cancellationToken: cancellationToken);
        public ListaRekordowDTO<TowarJednostkaAlternatywnaDTO> JednostkiAlternatywne(TowarJednostkaAlternatywnaZapytanieDTO Model, string requestID = null, CancellationToken? cancellationToken = null) 
            => m_context.Send<ListaRekordowDTO<TowarJednostkaAlternatywnaDTO>>("/Magazyn/Towary/JednostkiAlternatywne", new { Model }, requestID: requestID, cancellationToken: cancellationToken);
        public ListaRekordowDTO<TowarCharakterystykaKlientaDTO> CharakterystykiKlientow(TowarCharakterystykaKlientaZapytanieDTO Model, string requestID = null, CancellationToken? cancellationToken = null) 
            => m_context.Send<ListaRekordowDTO<TowarCharakterystykaKlientaDTO>>("/Magazyn/Towary/CharakterystykiKlientow", new { Model }, requestID: requestID, cancellationToken: cancellationToken);
        public GrupaTowarowDTO[] GrupyTowarow(GrupaTowarowZapytanieDTO Model, string requestID = null, CancellationToken? cancellationToken = null) 
            => m_context.Send<GrupaTowarowDTO[]>("/Magazyn/Towary/GrupyTowarow", new { Model }, requestID: requestID, cancellationToken: cancellationToken);
        /// <summary>
        /// Uses ListaDTO rather than the ListaRekordowDTO of the token-taking queries above;
        /// CenyTowarow and Towary follow the same ListaDTO shape.
        /// </summary>
        public ListaDTO<CenyWynikoweDTO> CenyWynikowe(CenyWynikoweZapytanieDTO Model, string requestID = null) 
            => m_context.Send<ListaDTO<CenyWynikoweDTO>>("/Magazyn/Towary/CenyWynikowe", new { Model }, requestID: requestID);
        public void AktualizujNazwyDodatkowe(TowarNazwyDodatkoweAktualizacjaDTO Model, string requestID = null) 
            => m_context.Send("/Magazyn/Towary/AktualizujNazwyDodatkowe", new { Model }, requestID: requestID);
        public TowarNazwyDodatkoweDTO NazwyDodatkowe(TowarNazwyDodatkoweZapytanieDTO Model, string requestID = null) 
            => m_context.Send<TowarNazwyDodatkoweDTO>("/Magazyn/Towary/NazwyDodatkowe", new { Model }, requestID: requestID);
        public void AktualizujZestawemKonfiguracyjnym(TowarAktualizacjaZestawemKonfiguracyjnymDTO Model, string requestID = null) 
            => m_context.Send("/Magazyn/Towary/AktualizujZestawemKonfiguracyjnym", new { Model }, requestID: requestID);
        public void Aktualizuj(TowarAktualizacjaDTO Model, string requestID = null) 
            => m_context.Send("/Magazyn/Towary/Aktualizuj", new { Model }, requestID: requestID);
        public ListaDTO<CenaTowaruDTO> CenyTowarow(CenaTowaruZapytanieDTO Model, string requestID = null) 
            => m_context.Send<ListaDTO<CenaTowaruDTO>>("/Magazyn/Towary/CenyTowarow", new { Model }, requestID: requestID);
        public KartaTowaruPelnaDTO TowarRozszerzony(SzukanyTowarPelnyDTO Model, string requestID = null) 
            => m_context.Send<KartaTowaruPelnaDTO>("/Magazyn/Towary/TowarRozszerzony", new { Model }, requestID: requestID);
        public ListaDTO<Towar2DTO> Towary(SzukaneTowaryDTO Model, string requestID = null) 
            => m_context.Send<ListaDTO<Towar2DTO>>("/Magazyn/Towary/Towary", new { Model }, requestID: requestID);
        public void SkojarzRelacjaNadindeksPodindeks(TowarRelacjaNadineksPodindeksDTO Model, string requestID = null) 
            => m_context.Send("/Magazyn/Towary/SkojarzRelacjaNadindeksPodindeks", new { Model }, requestID: requestID);
        /// <summary>
        /// Dodaj and DodajTymczasowy accept the same TowarNowyDTO and return the same type. Only
        /// the path differs, so the method chosen alone decides which path Send receives.
        /// </summary>
        public UtworzonyRekordDTO Dodaj(TowarNowyDTO Model, string requestID = null) 
            => m_context.Send<UtworzonyRekordDTO>("/Magazyn/Towary/Dodaj", new { Model }, requestID: requestID);
        public UtworzonyRekordDTO DodajTymczasowy(TowarNowyDTO Model, string requestID = null) 
            => m_context.Send<UtworzonyRekordDTO>("/Magazyn/Towary/DodajTymczasowy", new { Model }, requestID: requestID);
        public UtworzonyRekordDTO DodajTowarLka(TowarTworzenieLkiDTO Model, string requestID = null) 
            => m_context.Send<UtworzonyRekordDTO>("/Magazyn/Towary/DodajTowarLka", new { Model }, requestID: requestID);
        /// <summary>
        /// Differs from TowarRozszerzony in both its query DTO (SzukanyTowarDTO versus
        /// SzukanyTowarPelnyDTO) and its result (KartaTowaruDTO versus KartaTowaruPelnaDTO).
        /// </summary>
        public KartaTowaruDTO Towar(SzukanyTowarDTO Model, string requestID = null) 
            => m_context.Send<KartaTowaruDTO>("/Magazyn/Towary/Towar", new { Model }, requestID: requestID);
        public void UstawCene(ZmianaCenTowaruDTO Model, string requestID = null) 
            => m_context.Send("/Magazyn/Towary/UstawCene", new { Model }, requestID: requestID);
        public UtworzonyRekordDTO DodajTowarPowiazany(NowyTowarPowiazanyDTO Model, string requestID = null) 
            => m_context.Send<UtworzonyRekordDTO>("/Magazyn/Towary/DodajTowarPowiazany", new { Model }, requestID: requestID);
        public UtworzonyRekordDTO DodajZamiennikTowaru(TowarZamiennikNowyDTO Model, string requestID = null) 
            => m_context.Send<UtworzonyRekordDTO>("/Magazyn/Towary/DodajZamiennikTowaru", new { Model }, requestID: requestID);
        public UtworzonyRekordDTO KopiujKarteTowaru(TowarKartaKopiowanieDTO Model, string requestID = null) 
            => m_context.Send<UtworzonyRekordDTO>("/Magazyn/Towary/KopiujKarteTowaru", new { Model }, requestID: requestID);
        public void KopiujDaneKartyTowaru(TowarKartaDaneKopiowanieDTO Model, string requestID = null) 
            => m_context.Send("/Magazyn/Towary/KopiujDaneKartyTowaru", new { Model }, requestID: requestID);
        /// <summary>
        /// Sends a bare int under the member name idTowaru instead of a DTO under Model. It returns
        /// a TowarKartaKopiowanieDTO, the same type KopiujKarteTowaru accepts, so its result can be
        /// passed straight to that method.
        /// </summary>
        public TowarKartaKopiowanieDTO DomyslneUstawieniaKopiowaniaKartyTowaru(int idTowaru, string requestID = null) 
            => m_context.Send<TowarKartaKopiowanieDTO>("/Magazyn/Towary/DomyslneUstawieniaKopiowaniaKartyTowaru", new { idTowaru }, requestID: requestID);
        /// <summary>
        /// The types are qualified with a DTO. prefix, which picks RekordDTO and the ExWejscie
        /// TowarSzukanyDTO by namespace path rather than through the using directives. The result
        /// is a plain array.
        /// </summary>
        public DTO.RekordDTO[] Szukaj(DTO.ExWejscie.TowarSzukanyDTO Model, string requestID = null) 
            => m_context.Send<DTO.RekordDTO[]>("/Magazyn/Towary/Szukaj", new { Model }, requestID: requestID);
    }
    /// <summary>
    /// Sits under /Magazyn/Waluty like the other wrappers here; its single method accepts an
    /// optional token.
    /// </summary>
    public class WalutyController
    {
        private readonly IContext m_context;
        public WalutyController(IContext context) { m_context = context; }
        /// <summary>
        /// The token is forwarded unchanged, or as null when not given, so cancellation behaviour
        /// is whatever Send applies to it.
        /// </summary>
        public KursyWalutDTO KursyWalut(KursyWalutZapytanieDTO Model, string requestID = null, CancellationToken? cancellationToken = null) 
            => m_context.Send<KursyWalutDTO>("/Magazyn/Waluty/KursyWalut", new { Model }, requestID: requestID, cancellationToken: cancellationToken);
    }
}
