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
/// Client for the location endpoints under "/Media/Mapy". Each payload is an anonymous object
/// wrapping the argument under the name "Model", so that parameter name is part of the request
/// shape.
/// </summary>
public class MapyController {

	/// <summary>
	/// Shared context that sends every request of this class; requestID is passed straight through
	/// to it.
	/// </summary>
	private readonly IContext m_context;

  /// <summary>
  /// The context is kept as passed; nothing checks it for null at construction.
  /// </summary>
  public MapyController( IContext context ) { m_context = context; }

  /// <summary>
  /// Umożliwia rejestrację aktualnego położenia czynnika.
  /// </summary>
  /// <param name="Model">Dane nowego rekordu położenia.</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych.</param>
  public Allaren.API.DTO.UtworzonyRekordDTO ZarejestrujPolozenie(Allaren.API.DTO.Media.PolozenieNoweDTO Model, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.UtworzonyRekordDTO>(@"/Media/Mapy/ZarejestrujPolozenie", new { Model }, requestID);

  /// <summary>
  /// Umożliwia pobranie historii rejestracji położenia czynnika.
  /// </summary>
  /// <param name="Model">Dane wejściowe do pobrania historii rejestracji położenia czynnika.</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych.</param>
  public Allaren.API.DTO.ListaDTO<Allaren.API.DTO.Media.PolozenieDTO> HistoriaPolozenia(Allaren.API.DTO.Media.PolozenieZapytanieDTO Model, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.ListaDTO<Allaren.API.DTO.Media.PolozenieDTO>>(@"/Media/Mapy/HistoriaPolozenia", new { Model }, requestID);

  /// <summary>
  /// Umożliwia pobranie historii rejestracji położenia czynnika względem innego rekordu.
  /// </summary>
  /// <param name="Model">Dane wejściowe do pobrania historii rejestracji położenia czynnika względem innego rekordu.</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych.</param>
  public Allaren.API.DTO.Media.HistoriaPolozeniaWzgledemDTO HistoriaPolozeniaWzgledem(Allaren.API.DTO.Media.PolozenieWzgledemZapytanieDTO Model, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.Media.HistoriaPolozeniaWzgledemDTO>(@"/Media/Mapy/HistoriaPolozeniaWzgledem", new { Model }, requestID);
}
}
