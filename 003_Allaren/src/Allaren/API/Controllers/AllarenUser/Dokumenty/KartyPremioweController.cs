/*
 * Forwards requests under /Dokumenty/KartyPremiowe/ through the injected IContext.
 * NaliczPunktySkryptem and KalkulujIloscPunktow take the same
 * KartaPremiowaDokumentNaliczenieNoweDTO. The first returns nothing and the second a nullable int,
 * so one DTO instance can be sent to either route.
 */
using TBS.App.Core;
using Allaren.API.DTO;
using Allaren.API.DTO.Dokumenty;

namespace Allaren.API.Controllers.AllarenUser.Dokumenty
{
  public class KartyPremioweController
  {
    private readonly IContext m_context;

    public KartyPremioweController(IContext context)
    {
      m_context = context;
    }
    public Allaren.API.DTO.UtworzonyRekordDTO ZarejestrujKartePremiowa(Allaren.API.DTO.Dokumenty.KartaPremiowaNowaDTO Model, string requestID = null)
      => m_context.Send<Allaren.API.DTO.UtworzonyRekordDTO>("/Dokumenty/KartyPremiowe/ZarejestrujKartePremiowa", new { Model }, requestID);
    /// <summary>
    /// Sends idKlienta as a bare member rather than a Model wrapper. It returns an array, not a
    /// list wrapper.
    /// </summary>
    public Allaren.API.DTO.Dokumenty.KartaPremiowaDTO[] KartyPremiowe(int idKlienta, string requestID = null)
      => m_context.Send<Allaren.API.DTO.Dokumenty.KartaPremiowaDTO[]>("/Dokumenty/KartyPremiowe/KartyPremiowe", new { idKlienta }, requestID);
    public void NaliczPunkty(Allaren.API.DTO.Dokumenty.KartaPremiowaNaliczenieNoweDTO Model, string requestID = null)
      => m_context.Send("/Dokumenty/KartyPremiowe/NaliczPunkty", new { Model }, requestID);
    public void NaliczPunktySkryptem(Allaren.API.DTO.Dokumenty.KartaPremiowaDokumentNaliczenieNoweDTO Model, string requestID = null)
      => m_context.Send("/Dokumenty/KartyPremiowe/NaliczPunktySkryptem", new { Model }, requestID);
    /// <summary>
    /// Send&lt;int?&gt; allows a null result, so callers have to handle HasValue being false as
    /// well as a number.
    /// </summary>
    public int? KalkulujIloscPunktow(Allaren.API.DTO.Dokumenty.KartaPremiowaDokumentNaliczenieNoweDTO Model, string requestID = null)
      => m_context.Send<int?>("/Dokumenty/KartyPremiowe/KalkulujIloscPunktow", new { Model }, requestID);
  }
}
