using System.Net.Http;
using Newtonsoft.Json;
using System.Composition;
using TBS.Utilities;
using TBS.Utilities.Editors;
using TBS.Utilities.Extensions;
using TBS.Core.Reflection;
using TBS.App;
using TBS.Core;
using TBS.Core.Attributes;
using TBS.Core.Serialization;
using TBS.Core.Query;
using TBS.Core.CustomModel;
using TBS.Data.Database;
using TBS.Data.Query;
using TBS.Data.Query.Nodes;
using TBS.Data.Sets;
using TBS.Data;
using TBS.Data.Serialization;
using TBS.Data.Attributes;
using TBS.Core.Query.Drafting;
using Multimedia;

namespace Allaren.API.Controllers.AllarenUser.Media {
/// <summary>
/// Client for the object-file endpoints under "/Media/Pliki". DodajPlikObiektu and
/// DodajPlikObiektu_v2 differ only in DTO type and route, so each DTO must go to its matching
/// route. Only UsunPlikObiektu accepts a cancellation token. ID-based calls send an object whose
/// single member is named "ID".
/// </summary>
public class PlikiController {

	/// <summary>
	/// Context used for every call; requestID and the optional cancellation token are forwarded
	/// unchanged.
	/// </summary>
	private readonly IContext m_context;

  /// <summary>
  /// Stores the context as given, with no null check.
  /// </summary>
  public PlikiController( IContext context ) { m_context = context; }

  /// <summary>
  /// Umożliwia zmianę uprawnień do pliku
  /// </summary>
  /// <param name="Model">Dane wejściowe do zmiany uprawnień do pliku.</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych.</param>
  public void UstawUprawnienia(Allaren.API.DTO.Media.PlikObiektuUstawienieDTO Model, string requestID = null) 
      => m_context.Send(@"/Media/Pliki/UstawUprawnienia", new { Model }, requestID);

  /// <summary>
  /// Umożliwia dodanie pliku dla obiektu bazodanowego lub Dokumentu
  /// </summary>
  /// <param name="Model">Dane wejściowe do dodania pliku obiektu.</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych.</param>
  public int DodajPlikObiektu(Allaren.API.DTO.Media.PlikObiektuNowyDTO Model, string requestID = null) 
      => m_context.Send<int>(@"/Media/Pliki/DodajPlikObiektu", new { Model }, requestID);

  /// <summary>
  /// Umożliwia dodanie pliku dla obiektu bazodanowego lub Dokumentu
  /// </summary>
  /// <param name="Model">Dane wejściowe do dodania pliku obiektu.</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych.</param>
  public int DodajPlikObiektu_v2(Allaren.API.DTO.Media.PlikObiektuNowyDTO_v2 Model, string requestID = null) 
      => m_context.Send<int>(@"/Media/Pliki/DodajPlikObiektu_v2", new { Model }, requestID);

  /// <summary>
  /// Umożliwia usunięcie pliku obiektu
  /// </summary>
  /// <param name="ID">Identyfikator obiektu</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych</param>
  /// <param name="cancellationToken">Token wykorzystywany do awaryjnego przerwania żądania</param>
  public void UsunPlikObiektu(int ID, string requestID = null, System.Threading.CancellationToken? cancellationToken = null) 
      => m_context.Send(@"/Media/Pliki/UsunPlikObiektu", new { ID }, requestID, cancellationToken);

  /// <summary>
  /// Umożliwia pobranie pliku obiektu
  /// </summary>
  /// <param name="ID">Identyfikator obiektu</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych</param>
  public string ZawartoscPlikuObiektu(int ID, string requestID = null) 
      => m_context.Send<string>(@"/Media/Pliki/ZawartoscPlikuObiektu", new { ID }, requestID);

  /// <summary>
  /// Umożliwia pobranie pliku obiektu w postaci skompresowanej
  /// </summary>
  /// <param name="ID">Identyfikator obiektu</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych</param>
  public string ZawartoscSkompresowana(int ID, string requestID = null) 
      => m_context.Send<string>(@"/Media/Pliki/ZawartoscSkompresowana", new { ID }, requestID);

  /// <summary>
  /// Umożliwia pobranie plików przypisanych danym obiektom.
  /// </summary>
  /// <param name="Model">Dane wejściowe do pobrania plików przypisanych danym obiektom.</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych.</param>
  public Allaren.API.DTO.Media.PlikObiektuDTO[] PlikiObiektu(Allaren.API.DTO.Media.PlikObiektuZapytanieDTO Model, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.Media.PlikObiektuDTO[]>(@"/Media/Pliki/PlikiObiektu", new { Model }, requestID);
}
}
