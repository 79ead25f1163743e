/*
 * Forwards a single request, UsunRabatyZDokumentu, through the injected IContext under
 * /Dokumenty/RabatyPakietowe/ and returns nothing.
 */
using TBS.App.Core;
using Allaren.API.DTO.Dokumenty;

namespace Allaren.API.Controllers.AllarenUser.Dokumenty
{
  public class RabatyPakietoweController
  {
    private readonly IContext m_context;

    public RabatyPakietoweController(IContext context)
    {
      m_context = context;
    }
    /// <summary>
    /// The anonymous member is named model in lower case, after the parameter.
    /// </summary>
    public void UsunRabatyZDokumentu(Allaren.API.DTO.Dokumenty.RabatyPakietoweUsunDTO model, string requestID = null)
      => m_context.Send("/Dokumenty/RabatyPakietowe/UsunRabatyZDokumentu", new { model }, requestID);
  }
}
