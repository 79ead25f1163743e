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
/// Client for the photo endpoints under "/Media/Zdjecia". IloscZdjec returns a bare int, and
/// ZdjeciaZmienione returns a list of object IDs in a ListaDTO wrapper rather than a plain array.
/// </summary>
public class ZdjeciaController {

	/// <summary>
	/// Context through which all photo requests are sent.
	/// </summary>
	private readonly IContext m_context;

  /// <summary>
  /// Context is stored as passed; nothing checks it for null.
  /// </summary>
  public ZdjeciaController( IContext context ) { m_context = context; }

  /// <summary>
  /// Umożliwia pobranie zdjęcia
  /// </summary>
  /// <param name="Model">Dane wejściowe do pobrania zdjęcia</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych</param>
  public Allaren.API.DTO.Media.ZdjecieDTO Zdjecie(Allaren.API.DTO.Media.ZdjecieZapytanieDTO Model, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.Media.ZdjecieDTO>(@"/Media/Zdjecia/Zdjecie", new { Model }, requestID);

  /// <summary>
  /// Umożliwia pobranie ilości zdjęć dla obiektu
  /// </summary>
  /// <param name="Model">Obiekt, dla którego mają być pobrane zdjęcia</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych</param>
  public int IloscZdjec(Allaren.API.DTO.TIDDTO Model, string requestID = null) 
      => m_context.Send<int>(@"/Media/Zdjecia/IloscZdjec", new { Model }, requestID);

  /// <summary>
  /// Umożliwia pobranie listy ID obiektów dla zdjęć, które zostały zmienione po wskazanej dacie
  /// </summary>
  /// <param name="Model">Paramety wyszukiwania i zakres danych wejściowych</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych</param>
  public Allaren.API.DTO.ListaDTO<Allaren.API.DTO.TIDDTO> ZdjeciaZmienione(Allaren.API.DTO.Media.ZdjecieZmienioneZapytanieDTO Model, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.ListaDTO<Allaren.API.DTO.TIDDTO>>(@"/Media/Zdjecia/ZdjeciaZmienione", new { Model }, requestID);

  /// <summary>
  /// Umożliwia pobranie miniatur dla obiektu
  /// </summary>
  /// <param name="Model">Obiekt, dla którego mają być pobrane miniatury</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych</param>
  public Allaren.API.DTO.Media.MiniaturaDTO[] Miniatury(Allaren.API.DTO.Media.MiniaturyZapytanieDTO Model, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.Media.MiniaturaDTO[]>(@"/Media/Zdjecia/Miniatury", new { Model }, requestID);
}
}
