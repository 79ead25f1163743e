/*
 * Sends three requests under /Delegacje/ in the CRM routes through the injected IContext. Each one
 * wraps its argument as an anonymous object with one Model member.
 */
using TBS.App.Core;
using Allaren.API.DTO;
using Allaren.API.DTO.Bazowe;
using Allaren.API.DTO.CRM;

namespace Allaren.API.Controllers.AllarenUser.CRM
{
  public class DelegacjeController
  {
    private readonly IContext m_context;

    public DelegacjeController(IContext context)
    {
      m_context = context;
    }
    /// <summary>
    /// Dodaj and Aktualizuj both return TransportUtworzonyDTO from the Bazowe namespace.
    /// </summary>
    public Allaren.API.DTO.Bazowe.TransportUtworzonyDTO Dodaj(Allaren.API.DTO.CRM.DelegacjaNowaDTO Model, string requestID = null)
      => m_context.Send<Allaren.API.DTO.Bazowe.TransportUtworzonyDTO>("/CRM/Delegacje/Dodaj", new { Model }, requestID);
    public Allaren.API.DTO.Bazowe.TransportUtworzonyDTO Aktualizuj(Allaren.API.DTO.CRM.DelegacjaAktualizacjaDTO Model, string requestID = null)
      => m_context.Send<Allaren.API.DTO.Bazowe.TransportUtworzonyDTO>("/CRM/Delegacje/Aktualizuj", new { Model }, requestID);
    /// <summary>
    /// Takes the same DTO type as Aktualizuj and returns nothing.
    /// </summary>
    public void Usun(Allaren.API.DTO.CRM.DelegacjaAktualizacjaDTO Model, string requestID = null)
      => m_context.Send("/CRM/Delegacje/Usun", new { Model }, requestID);
  }
}
