/*
 * Sends requests to routes under /CRM/Akcje/ through the injected IContext, and each route's last
 * segment matches its method name. Each method packs its argument into an anonymous object with
 * one Model member and returns the typed result of Send. Nothing is kept between calls beyond the
 * context, so the methods need no particular call order. Only LimityTowarow and Uczestnicy accept
 * a cancellation token.
 */
using System.Threading;
using TBS.App.Core;
using Allaren.API.DTO;
using Allaren.API.DTO.CRM;

namespace Allaren.API.Controllers.AllarenUser.CRM
{
  public class AkcjeController
  {
    private readonly IContext m_context;

    public AkcjeController(IContext context)
    {
      m_context = context;
    }
    /// <summary>
    /// The list result has two type arguments, AkcjaDTO and AkcjaPodsumowanieDTO. LimityTowarow and
    /// Uczestnicy return lists with a single type argument.
    /// </summary>
    public Allaren.API.DTO.ListaRekordowDTO<Allaren.API.DTO.CRM.AkcjaDTO, Allaren.API.DTO.CRM.AkcjaPodsumowanieDTO> Lista(Allaren.API.DTO.CRM.AkcjaZapytanieDTO Model, string requestID = null)
      => m_context.Send<Allaren.API.DTO.ListaRekordowDTO<Allaren.API.DTO.CRM.AkcjaDTO, Allaren.API.DTO.CRM.AkcjaPodsumowanieDTO>>("/CRM/Akcje/Lista", new { Model }, requestID);
    public Allaren.API.DTO.UtworzonyRekordDTO Dodaj(Allaren.API.DTO.CRM.AkcjaNowaDTO Model, string requestID = null)
      => m_context.Send<Allaren.API.DTO.UtworzonyRekordDTO>("/CRM/Akcje/Dodaj", new { Model }, requestID);
    public Allaren.API.DTO.UtworzonyRekordDTO Aktualizuj(Allaren.API.DTO.CRM.AkcjaAktualizacjaDTO Model, string requestID = null)
      => m_context.Send<Allaren.API.DTO.UtworzonyRekordDTO>("/CRM/Akcje/Aktualizuj", new { Model }, requestID);
    /// <summary>
    /// Takes the same AkcjaAktualizacjaDTO type as Aktualizuj, but sends it to the Usun route and
    /// expects no result.
    /// </summary>
    public void Usun(Allaren.API.DTO.CRM.AkcjaAktualizacjaDTO Model, string requestID = null)
      => m_context.Send("/CRM/Akcje/Usun", new { Model }, requestID);
    /// <summary>
    /// Returns the bool that Send yields for this route. Its argument type comes from the Bazowe
    /// namespace rather than CRM.
    /// </summary>
    public bool PodepnijDokument(Allaren.API.DTO.Bazowe.ZleceniePodpiecieDokumentuDTO Model, string requestID = null)
      => m_context.Send<bool>("/CRM/Akcje/PodepnijDokument", new { Model }, requestID);
    public Allaren.API.DTO.ListaRekordowDTO<Allaren.API.DTO.CRM.AkcjaLimitTowaruDTO> LimityTowarow(Allaren.API.DTO.CRM.AkcjaLimitTowaruZapytanieDTO Model, string requestID = null, CancellationToken? cancellationToken = null)
      => m_context.Send<Allaren.API.DTO.ListaRekordowDTO<Allaren.API.DTO.CRM.AkcjaLimitTowaruDTO>>("/CRM/Akcje/LimityTowarow", new { Model }, requestID, cancellationToken);
    public Allaren.API.DTO.ListaRekordowDTO<Allaren.API.DTO.CRM.AkcjaUczestnikDTO> Uczestnicy(Allaren.API.DTO.CRM.AkcjaUczestnikZapytanieDTO Model, string requestID = null, CancellationToken? cancellationToken = null)
      => m_context.Send<Allaren.API.DTO.ListaRekordowDTO<Allaren.API.DTO.CRM.AkcjaUczestnikDTO>>("/CRM/Akcje/Uczestnicy", new { Model }, requestID, cancellationToken);
  }
}
