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
using Allaren.API.DTO.Magazyn;
using TBS.Data.Serialization;

namespace Allaren.API.Controllers.AllarenUser.Magazyn {
/// <summary>
/// Client for the unit endpoints under "/Magazyn/Jednostki". Only Jednostki accepts a cancellation
/// token. Szukaj takes its DTO from the ExWejscie namespace and returns plain RekordDTO records
/// rather than JednostkaDTO.
/// </summary>
public class JednostkiController {

	/// <summary>
	/// Context that sends each unit request and receives the optional cancellation token.
	/// </summary>
	private readonly IContext m_context;

  /// <summary>
  /// The context is kept as passed, with no validation.
  /// </summary>
  public JednostkiController( IContext context ) { m_context = context; }

  /// <summary>
  /// Umożliwia pobranie wszystkich dostępnych jednostek.
  /// </summary>
  /// <param name="Model">Dane wejściowe do pobrania jednostek.</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych</param>
  /// <param name="cancellationToken">Token wykorzystywany do awaryjnego przerwania żądania</param>
  public Allaren.API.DTO.Magazyn.JednostkaDTO[] Jednostki(Allaren.API.DTO.Magazyn.JednostkaZapytanieDTO Model, string requestID = null, System.Threading.CancellationToken? cancellationToken = null) 
      => m_context.Send<Allaren.API.DTO.Magazyn.JednostkaDTO[]>(@"/Magazyn/Jednostki/Jednostki", new { Model }, requestID, cancellationToken);

  /// <summary>
  /// Umożliwia dodanie alternatywnej jednostki towaru.
  /// </summary>
  /// <param name="Model">Dane nowej alternatywnej jednostki towaru.</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych.</param>
  public Allaren.API.DTO.UtworzonyRekordDTO DodajJednostkeAlternatywna(Allaren.API.DTO.Magazyn.JednostkaAlternatywnaTowaruNowaDTO Model, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.UtworzonyRekordDTO>(@"/Magazyn/Jednostki/DodajJednostkeAlternatywna", new { Model }, requestID);

  /// <summary>
  /// Umożliwia pobranie alternatywnych jednostek towaru.
  /// </summary>
  /// <param name="Model">Dane wejściowe do pobrania alternatywnych jednostek towaru.</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych.</param>
  public Allaren.API.DTO.RekordDTO[] Szukaj(Allaren.API.DTO.ExWejscie.JednostkaAlternatywnaSzukanaDTO Model, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.RekordDTO[]>(@"/Magazyn/Jednostki/Szukaj", new { Model }, requestID);
}
}
