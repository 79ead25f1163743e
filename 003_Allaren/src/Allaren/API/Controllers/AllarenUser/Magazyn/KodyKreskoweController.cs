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

namespace Allaren.API.Controllers.AllarenUser.Magazyn {
/// <summary>
/// Client for the barcode endpoints under "/Magazyn/KodyKreskowe". Szukaj sends its argument under
/// the member name "dto", unlike the "Model" used elsewhere, so renaming that parameter changes the
/// request. Dispose is an ordinary method sending a null payload, so it runs only when called
/// explicitly.
/// </summary>
public class KodyKreskoweController {

	/// <summary>
	/// Context used for both barcode requests.
	/// </summary>
	private readonly IContext m_context;

  /// <summary>
  /// Stores the context as given, with no null check.
  /// </summary>
  public KodyKreskoweController( IContext context ) { m_context = context; }

  /// <summary>
  /// Umożliwia pobranie danych wskazanego kodu kreskowego
  /// </summary>
  /// <param name="dto">Parametry zapytania</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych</param>
  public Allaren.API.DTO.Magazyn.KodyKreskoweDTO Szukaj(Allaren.API.DTO.Magazyn.KodKreskowyZapytanieDTO dto, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.Magazyn.KodyKreskoweDTO>(@"/Magazyn/KodyKreskowe/Szukaj", new { dto }, requestID);

  /// <summary>
  /// Zwolnienie zasobów serwera wykorzystywanych przy wyszukiwaniu kodów kreskowych.
  /// </summary>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych.</param>
  public void Dispose(string requestID = null) 
      => m_context.Send(@"/Magazyn/KodyKreskowe/Dispose", null, requestID);
}
}
