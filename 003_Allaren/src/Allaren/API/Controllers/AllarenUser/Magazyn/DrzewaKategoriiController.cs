using System.Net.Http;
using Newtonsoft.Json;
using System.Composition;
using System.Reflection.Emit;
using TBS.Utilities;
using TBS.Core;
using TBS.Core.Attributes;
using TBS.Core.Serialization;
using TBS.Core.Reflection;
using TBS.Core.CustomModel;
using TBS.Core.Query;
using TBS.Core.Query.Drafting;
using TBS.Data;
using TBS.Data.Interfaces;
using TBS.Data.Sets;
using TBS.Data.Session;
using TBS.Data.Query;
using TBS.Data.Query.Nodes;
using TBS.Data.Attributes;
using TBS.Data.Database;


namespace Allaren.API.Controllers.AllarenUser.Magazyn {
/// <summary>
/// Client for the category-tree endpoints under "/Magazyn/DrzewaKategorii". DrzewoKategorii takes
/// no input and passes null as the payload, whereas Przynaleznosci wraps its list query as "Model".
/// </summary>
public class DrzewaKategoriiController {

	/// <summary>
	/// Context used for both category-tree calls.
	/// </summary>
	private readonly IContext m_context;

  /// <summary>
  /// Stores the context as given, with no null check.
  /// </summary>
  public DrzewaKategoriiController( IContext context ) { m_context = context; }

  /// <summary>
  /// Umożliwia pobranie drzewa kategorii.
  /// </summary>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych</param>
  public Allaren.API.DTO.Magazyn.DrzewoKategoriiDTO DrzewoKategorii(string requestID = null) 
      => m_context.Send<Allaren.API.DTO.Magazyn.DrzewoKategoriiDTO>(@"/Magazyn/DrzewaKategorii/DrzewoKategorii", null, requestID);

  /// <summary>
  /// Umożliwia pobranie przynależności towarów do kategorii.
  /// </summary>
  /// <param name="Model">Dane wejściowe do pobrania przynależności towarów.</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych.</param>
  public Allaren.API.DTO.ListaDTO<Allaren.API.DTO.Magazyn.DrzewoKategoriiPrzynaleznoscDTO> Przynaleznosci(Allaren.API.DTO.ListaZapytanieDTO Model, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.ListaDTO<Allaren.API.DTO.Magazyn.DrzewoKategoriiPrzynaleznoscDTO>>(@"/Magazyn/DrzewaKategorii/Przynaleznosci", new { Model }, requestID);
}
}
