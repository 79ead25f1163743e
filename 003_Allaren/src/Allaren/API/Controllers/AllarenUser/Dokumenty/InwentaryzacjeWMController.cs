/*
 * Forwards requests under /Dokumenty/InwentaryzacjeWM/ through the injected IContext. Three
 * methods take InwentaryzacjaWMMiejsceDTO as input and differ only in their route. Only
 * OznaczInwentaryzacjeMiejsca returns a value, a TIDDTO. UsunElementInwentaryzacji sends a bare
 * int instead of a DTO.
 */
using TBS.App.Core;
using Allaren.API.DTO;
using Allaren.API.DTO.Dokumenty;

namespace Allaren.API.Controllers.AllarenUser.Dokumenty
{
  public class InwentaryzacjeWMController
  {
    private readonly IContext m_context;

    public InwentaryzacjeWMController(IContext context)
    {
      m_context = context;
    }
    /// <summary>
    /// Takes the same DTO as OznaczInwentaryzacjeMiejsca and AnulujInwentaryzacjeMiejsca. Callers
    /// select the action only by the method they call, and so by its route.
    /// </summary>
    public void ResetujInwentaryzacjeMiejsca(Allaren.API.DTO.Dokumenty.InwentaryzacjaWMMiejsceDTO Model, string requestID = null)
      => m_context.Send("/Dokumenty/InwentaryzacjeWM/ResetujInwentaryzacjeMiejsca", new { Model }, requestID);
    public Allaren.API.DTO.TIDDTO OznaczInwentaryzacjeMiejsca(Allaren.API.DTO.Dokumenty.InwentaryzacjaWMMiejsceDTO Model, string requestID = null)
      => m_context.Send<Allaren.API.DTO.TIDDTO>("/Dokumenty/InwentaryzacjeWM/OznaczInwentaryzacjeMiejsca", new { Model }, requestID);
    public void Scal(Allaren.API.DTO.Dokumenty.InwentaryzacjeWMScalDTO Model, string requestID = null)
      => m_context.Send("/Dokumenty/InwentaryzacjeWM/Scal", new { Model }, requestID);
    /// <summary>
    /// The member of the anonymous object is named after the parameter, idElementuInwentaryzacji,
    /// not Model.
    /// </summary>
    public void UsunElementInwentaryzacji(int idElementuInwentaryzacji, string requestID = null)
      => m_context.Send("/Dokumenty/InwentaryzacjeWM/UsunElementInwentaryzacji", new { idElementuInwentaryzacji }, requestID);
    public void AnulujInwentaryzacjeMiejsca(Allaren.API.DTO.Dokumenty.InwentaryzacjaWMMiejsceDTO Model, string requestID = null)
      => m_context.Send("/Dokumenty/InwentaryzacjeWM/AnulujInwentaryzacjeMiejsca", new { Model }, requestID);
    public void Podbij(Allaren.API.DTO.Dokumenty.InwentaryzacjaWMPodbicieDTO Model, string requestID = null)
      => m_context.Send("/Dokumenty/InwentaryzacjeWM/Podbij", new { Model }, requestID);
    /// <summary>
    /// Uses its own DTO type, InwentaryzacjaWMPodbicieBlokoweDTO, and its own route, separate from
    /// Podbij.
    /// </summary>
    public void PodbijBlokowo(Allaren.API.DTO.Dokumenty.InwentaryzacjaWMPodbicieBlokoweDTO Model, string requestID = null)
      => m_context.Send("/Dokumenty/InwentaryzacjeWM/PodbijBlokowo", new { Model }, requestID);
  }
}
