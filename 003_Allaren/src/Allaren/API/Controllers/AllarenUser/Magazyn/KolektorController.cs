/*
 * Forwards two warehouse collector calls through the shared IContext to the routes named in each
 * method: one withdraws a confirmation, the other returns the confirmations of a document as an
 * array. Each method wraps its argument in an anonymous object whose property name matches the
 * parameter name, and passes requestID through unchanged.
 */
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
using Allaren.API.DTO.Magazyn;

namespace Allaren.API.Controllers.AllarenUser.Magazyn {
public class KolektorController {

	/// <summary>
	/// The context is the controller's only state; it holds no connection of its own.
	/// </summary>
	private readonly IContext m_context;

  /// <summary>
  /// No null check is done here, so a null context fails only at the first call.
  /// </summary>
  public KolektorController( IContext context ) { m_context = context; }

  /// <summary>
  /// Umożliwia wycofanie potwierdzenia.
  /// </summary>
  /// <param name="Model">Dane wejściowe do wycofania potwierdzenia.</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych.</param>
  public void WycofajPotwierdzenie(Allaren.API.DTO.Magazyn.KolektorPotwierdzenieWycofanieDTO Model, string requestID = null) 
      => m_context.Send(@"/Magazyn/Kolektor/WycofajPotwierdzenie", new { Model }, requestID);

  /// <summary>
  /// Umożliwia pobranie potwierdzeń dla podanego dokumentu
  /// </summary>
  public Allaren.API.DTO.Magazyn.KolektorPotwierdzenieDTO[] Potwierdzenia(int dokumentId, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.Magazyn.KolektorPotwierdzenieDTO[]>(@"/Magazyn/Kolektor/Potwierdzenia", new { dokumentId }, requestID);
}
}
