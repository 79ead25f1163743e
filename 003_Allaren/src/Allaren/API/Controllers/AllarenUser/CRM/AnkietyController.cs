/*
 * Sends each call through the injected IContext to a route under /CRM/Ankiety/ that ends with the
 * method's name. The argument is wrapped as an anonymous object with a Model member, and the typed
 * result of Send is returned. Ankieta, Dodaj and Aktualizuj all return AnkietaDTO, so callers
 * receive one DTO type from these reads and writes. None of the methods take a cancellation token.
 */
using TBS.App.Core;
using Allaren.API.DTO;
using Ankiety2Plugin.API.DTO;

namespace Allaren.API.Controllers.AllarenUser.CRM
{
  /// <summary>
  /// Survey DTOs come from the Ankiety2Plugin namespace, while the list wrapper stays in
  /// Allaren.API.DTO.
  /// </summary>
  public class AnkietyController
  {
    private readonly IContext m_context;

    public AnkietyController(IContext context)
    {
      m_context = context;
    }
    public Ankiety2Plugin.API.DTO.AnkietaDTO Ankieta(Ankiety2Plugin.API.DTO.AnkietaZapytanieDTO Model, string requestID = null)
      => m_context.Send<Ankiety2Plugin.API.DTO.AnkietaDTO>("/CRM/Ankiety/Ankieta", new { Model }, requestID);
    /// <summary>
    /// Returns a plain array, not the ListaRekordowDTO wrapper that SzablonyLista uses.
    /// </summary>
    public Ankiety2Plugin.API.DTO.AnkietaDanePodstawoweDTO[] AnkietyDanePodstawowe(Ankiety2Plugin.API.DTO.AnkietaDanePodstawoweZapytanieDTO Model, string requestID = null)
      => m_context.Send<Ankiety2Plugin.API.DTO.AnkietaDanePodstawoweDTO[]>("/CRM/Ankiety/AnkietyDanePodstawowe", new { Model }, requestID);
    public Allaren.API.DTO.ListaRekordowDTO<Ankiety2Plugin.API.DTO.AnkietaSzablonDTO> SzablonyLista(Ankiety2Plugin.API.DTO.AnkietaSzablonZapytanieDTO Model, string requestID = null)
      => m_context.Send<Allaren.API.DTO.ListaRekordowDTO<Ankiety2Plugin.API.DTO.AnkietaSzablonDTO>>("/CRM/Ankiety/SzablonyLista", new { Model }, requestID);
    public Ankiety2Plugin.API.DTO.AnkietaDTO Dodaj(Ankiety2Plugin.API.DTO.AnkietaNowaZapytanieDTO Model, string requestID = null)
      => m_context.Send<Ankiety2Plugin.API.DTO.AnkietaDTO>("/CRM/Ankiety/Dodaj", new { Model }, requestID);
    public Ankiety2Plugin.API.DTO.AnkietaDTO Aktualizuj(Ankiety2Plugin.API.DTO.AnkietaAktualizacjaZapytanieDTO Model, string requestID = null)
      => m_context.Send<Ankiety2Plugin.API.DTO.AnkietaDTO>("/CRM/Ankiety/Aktualizuj", new { Model }, requestID);
    /// <summary>
    /// This is the only method here that returns nothing; it calls the non-generic Send overload.
    /// </summary>
    public void Usun(Ankiety2Plugin.API.DTO.AnkietaUsunZapytanieDTO Model, string requestID = null)
      => m_context.Send("/CRM/Ankiety/Usun", new { Model }, requestID);
  }
}
