using System.Net.Http;
using Newtonsoft.Json;
using System.Composition;
using TBS.Utilities;
using TBS.Core;
using TBS.Core.Attributes;
using TBS.Core.Serialization;
using TBS.Core.Reflection;
using TBS.Core.CustomModel;
using TBS.Core.Query;
using TBS.Data;
using TBS.Data.Interfaces;
using TBS.Data.Sets;
using TBS.Data.Query;
using TBS.Data.Query.Nodes;
using TBS.Data.Attributes;
using TBS.Data.Database;
using TBS.Core.Query.Drafting;
using Multimedia;

namespace Allaren.API.Controllers.AllarenUser.Media {
/// <summary>
/// Client for the attachment endpoints under "/Media/Zalaczniki". Calls by ID send an object whose
/// member is named "ZalacznikID", not "ID" as in PlikiController. Zawartosc and
/// ZawartoscSkompresowana return the content as a string, and the compressed variant differs only
/// in route.
/// </summary>
public class ZalacznikiController {

	/// <summary>
	/// Single context used for all attachment requests.
	/// </summary>
	private readonly IContext m_context;

  /// <summary>
  /// Keeps the context as passed, without validation.
  /// </summary>
  public ZalacznikiController( IContext context ) { m_context = context; }

  /// <summary>
  /// Umożliwia pobranie listy załączników do danej klasy i obiektu, który się w niej znajduje.
  /// </summary>
  /// <param name="Model">Dane wejściowe do pobrania listy załączników.</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych.</param>
  public Allaren.API.DTO.Media.ZalacznikDTO[] Lista(Allaren.API.DTO.Media.ZalacznikZapytanieDTO Model, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.Media.ZalacznikDTO[]>(@"/Media/Zalaczniki/Lista", new { Model }, requestID);

  /// <summary>
  /// Umożliwia pobranie zawartości załącznika.
  /// </summary>
  /// <param name="ZalacznikID">Identyfikator załącznika.</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych.</param>
  public string Zawartosc(int ZalacznikID, string requestID = null) 
      => m_context.Send<string>(@"/Media/Zalaczniki/Zawartosc", new { ZalacznikID }, requestID);

  /// <summary>
  /// Umożliwia pobranie zawartości załącznika w postaci skompresowanej.
  /// </summary>
  /// <param name="ZalacznikID">Identyfikator załącznika.</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych.</param>
  public string ZawartoscSkompresowana(int ZalacznikID, string requestID = null) 
      => m_context.Send<string>(@"/Media/Zalaczniki/ZawartoscSkompresowana", new { ZalacznikID }, requestID);

  /// <summary>
  /// Umożliwia dodanie załącznika pliku do klasy i obiektu, wskazanych we wejściu.
  /// </summary>
  /// <param name="Model">Dane wejściowe do dodania załącznika.</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych.</param>
  public Allaren.API.DTO.UtworzonyRekordDTO DodajPlik(Allaren.API.DTO.Media.ZalacznikPlikNowyDTO Model, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.UtworzonyRekordDTO>(@"/Media/Zalaczniki/DodajPlik", new { Model }, requestID);

  /// <summary>
  /// Umożliwia dodanie załącznika obiektu do klasy i obiektu, wskazanych we wejściu.
  /// </summary>
  /// <param name="Model">Dane wejściowe do dodania załącznika obiektu.</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych.</param>
  public Allaren.API.DTO.UtworzonyRekordDTO DodajObiekt(Allaren.API.DTO.Media.ZalacznikObiektNowyDTO Model, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.UtworzonyRekordDTO>(@"/Media/Zalaczniki/DodajObiekt", new { Model }, requestID);

  /// <summary>
  /// Umożliwia usunięcie załącznika.
  /// </summary>
  /// <param name="ZalacznikID">Identyfikator załącznika.</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych.</param>
  public void Usun(int ZalacznikID, string requestID = null) 
      => m_context.Send(@"/Media/Zalaczniki/Usun", new { ZalacznikID }, requestID);
}
}
