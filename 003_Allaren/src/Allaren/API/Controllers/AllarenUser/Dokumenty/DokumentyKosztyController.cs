/*
 * Forwards four requests under /Dokumenty/DokumentyKoszty/ through the injected IContext. Only
 * AktualneRozpisanieCla returns a value; the other three use the non-generic Send.
 */
using TBS.App.Core;
using Allaren.API.DTO.Dokumenty;

namespace Allaren.API.Controllers.AllarenUser.Dokumenty
{
  public class DokumentyKosztyController
  {
    private readonly IContext m_context;

    public DokumentyKosztyController(IContext context)
    {
      m_context = context;
    }
    /// <summary>
    /// Sends the raw id array under the member name idPozycjiDokumentu instead of a Model wrapper.
    /// </summary>
    public Allaren.API.DTO.Dokumenty.KosztyRozpisanieDTO AktualneRozpisanieCla(int[] idPozycjiDokumentu, string requestID = null)
      => m_context.Send<Allaren.API.DTO.Dokumenty.KosztyRozpisanieDTO>("/Dokumenty/DokumentyKoszty/AktualneRozpisanieCla", new { idPozycjiDokumentu }, requestID);
    public void RozpiszCloNaPozycje(Allaren.API.DTO.Dokumenty.KosztyRozpisaniePoPozycjachDTO Model, string requestID = null)
      => m_context.Send("/Dokumenty/DokumentyKoszty/RozpiszCloNaPozycje", new { Model }, requestID);
    /// <summary>
    /// The anonymous object takes its member name from the parameter. This request and
    /// ZmianaNarzutowPozycji therefore carry a member named model in lower case, while
    /// RozpiszCloNaPozycje sends Model.
    /// </summary>
    public void ZmianaKosztow(Allaren.API.DTO.Dokumenty.KosztyAktualizacjaDTO model, string requestID = null)
      => m_context.Send("/Dokumenty/DokumentyKoszty/ZmianaKosztow", new { model }, requestID);
    public void ZmianaNarzutowPozycji(Allaren.API.DTO.Dokumenty.NarzutyAktualizacjaDTO model, string requestID = null)
      => m_context.Send("/Dokumenty/DokumentyKoszty/ZmianaNarzutowPozycji", new { model }, requestID);
  }
}
