/*
 * Turns each method call into one m_context.Send request on a route under /CRM/AdresyEmail/ whose
 * last segment matches the method name. The argument is wrapped in an anonymous object whose
 * single member is Model. The only state the calls share is the injected context, so they can run
 * in any order.
 */
using System.Threading;
using TBS.App.Core;
using Allaren.API.DTO.CRM;

namespace Allaren.API.Controllers.AllarenUser.CRM
{
  public class AdresyEmailController
  {
    private readonly IContext m_context;

    public AdresyEmailController(IContext context)
    {
      m_context = context;
    }
    public Allaren.API.DTO.ListaRekordowDTO<Allaren.API.DTO.CRM.AdresEmailDTO> Lista(Allaren.API.DTO.CRM.AdresEmailZapytanieDTO Model, string requestID = null, CancellationToken? cancellationToken = null)
      => m_context.Send<Allaren.API.DTO.ListaRekordowDTO<Allaren.API.DTO.CRM.AdresEmailDTO>>("/CRM/AdresyEmail/Lista", new { Model }, requestID, cancellationToken);
    public Allaren.API.DTO.UtworzonyRekordDTO Dodaj(Allaren.API.DTO.CRM.AdresEmailPowiazanyNowyDTO Model, string requestID = null, CancellationToken? cancellationToken = null)
      => m_context.Send<Allaren.API.DTO.UtworzonyRekordDTO>("/CRM/AdresyEmail/Dodaj", new { Model }, requestID, cancellationToken);
    public void Aktualizuj(Allaren.API.DTO.CRM.AdresEmailAktualizacjaDTO Model, string requestID = null, CancellationToken? cancellationToken = null)
      => m_context.Send("/CRM/AdresyEmail/Aktualizuj", new { Model }, requestID, cancellationToken);
    /// <summary>
    /// Unlike the other three methods, this one takes no cancellation token and forwards only the
    /// request ID.
    /// </summary>
    public void Usun(Allaren.API.DTO.CRM.AdresEmailUsuniecieDTO Model, string requestID = null)
      => m_context.Send("/CRM/AdresyEmail/Usun", new { Model }, requestID);
  }
}
