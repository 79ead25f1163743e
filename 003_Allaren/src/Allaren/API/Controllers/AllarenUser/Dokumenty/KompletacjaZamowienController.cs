/*
 * Forwards five requests under /Dokumenty/KompletacjaZamowien/ through the injected IContext.
 * UtworzWM and ZnajdzDokumentWM both return UtworzonyRekordDTO, while
 * UtworzNaglowekDokumentuRealizujacego returns DokumentUtworzonyDTO. WycofajDokumentWM takes a
 * bare dokumentId and WycofajDokumentWMK takes a DTO, and both return nothing.
 */
using TBS.App.Core;
using Allaren.API.DTO;
using Allaren.API.DTO.Dokumenty;

namespace Allaren.API.Controllers.AllarenUser.Dokumenty
{
  public class KompletacjaZamowienController
  {
    private readonly IContext m_context;

    public KompletacjaZamowienController(IContext context)
    {
      m_context = context;
    }
    public Allaren.API.DTO.UtworzonyRekordDTO UtworzWM(Allaren.API.DTO.Dokumenty.KompletacjaZamowienWMNowyDTO Model, string requestID = null)
      => m_context.Send<Allaren.API.DTO.UtworzonyRekordDTO>("/Dokumenty/KompletacjaZamowien/UtworzWM", new { Model }, requestID);
    /// <summary>
    /// Passes zamowienieId as a bare member and returns the same UtworzonyRekordDTO type as
    /// UtworzWM.
    /// </summary>
    public Allaren.API.DTO.UtworzonyRekordDTO ZnajdzDokumentWM(int zamowienieId, string requestID = null)
      => m_context.Send<Allaren.API.DTO.UtworzonyRekordDTO>("/Dokumenty/KompletacjaZamowien/ZnajdzDokumentWM", new { zamowienieId }, requestID);
    public Allaren.API.DTO.Dokumenty.DokumentUtworzonyDTO UtworzNaglowekDokumentuRealizujacego(Allaren.API.DTO.Dokumenty.KompletacjaZamowienDokumentRealizujacyNowyDTO Model, string requestID = null)
      => m_context.Send<Allaren.API.DTO.Dokumenty.DokumentUtworzonyDTO>("/Dokumenty/KompletacjaZamowien/UtworzNaglowekDokumentuRealizujacego", new { Model }, requestID);
    /// <summary>
    /// The member name dokumentId comes from the parameter, not Model.
    /// </summary>
    public void WycofajDokumentWM(int dokumentId, string requestID = null)
      => m_context.Send("/Dokumenty/KompletacjaZamowien/WycofajDokumentWM", new { dokumentId }, requestID);
    public void WycofajDokumentWMK(Allaren.API.DTO.Dokumenty.KompletacjaZamowienWycofanieDTO Model, string requestID = null)
      => m_context.Send("/Dokumenty/KompletacjaZamowien/WycofajDokumentWMK", new { Model }, requestID);
  }
}
