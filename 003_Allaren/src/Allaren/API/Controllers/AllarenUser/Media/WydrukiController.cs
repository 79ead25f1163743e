using System.Net.Http;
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
/// Client for the printout, template and variant endpoints under "/Media/Wydruki". All payloads
/// wrap the argument as "Model". Methods returning void use the Send overload that returns no
/// result, and the others deserialize into the declared return type. SzablonUsun and SzablonDane
/// take the same address DTO: one deletes the template and the other returns its content as text.
/// </summary>
public class WydrukiController {

	/// <summary>
	/// Context that sends every request; the class adds only the route and the payload wrapper.
	/// </summary>
	private readonly IContext m_context;

  /// <summary>
  /// Context is stored as passed, and a null context is not detected until a method is called.
  /// </summary>
  public WydrukiController( IContext context ) { m_context = context; }

  /// <summary>
  /// Umożliwia eksport danych raportu do innego formatu
  /// </summary>
  /// <param name="Model">Dane wejściowe do eksportu raportu</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych</param>
  public Allaren.API.DTO.Media.Wydruki.WydrukEksportWynikDTO Eksport(Allaren.API.DTO.Media.Wydruki.WydrukEksportDTO Model, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.Media.Wydruki.WydrukEksportWynikDTO>(@"/Media/Wydruki/Eksport", new { Model }, requestID);

  /// <summary>
  /// Umożliwia pobranie szablonów wydruków powiązanych z wariantem wydruków.
  /// </summary>
  public Allaren.API.DTO.Media.WydrukSzablonDTO[] SzablonyDlaWariantu(Allaren.API.DTO.Media.WydrukWariantDTO Model, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.Media.WydrukSzablonDTO[]>(@"/Media/Wydruki/SzablonyDlaWariantu", new { Model }, requestID);

  /// <summary>
  /// Umożliwia dokonanie zmiany domyślności szablonu wariantu
  /// </summary>
  /// <param name="Model">Dane wariantu zawierające informację o domyślności</param>
  public void ZmianaDomyslnosciWariantu(Allaren.API.DTO.Media.WydrukSzablonWariantDomyslnoscZmianaDTO Model, string requestID = null) 
      => m_context.Send(@"/Media/Wydruki/ZmianaDomyslnosciWariantu", new { Model }, requestID);

  /// <summary>
  /// Umożliwia wyliczenie wydruku z raportu na podstawie określonego szablonu i jego wariantu
  /// </summary>
  /// <param name="Model">Dane wejściowe do wyliczenia danych wydruku</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych</param>
  public Allaren.API.DTO.Media.WydrukDTO Wydruk(Allaren.API.DTO.Media.WydrukZadanieDTO Model, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.Media.WydrukDTO>(@"/Media/Wydruki/Wydruk", new { Model }, requestID);

  /// <summary>
  /// Umożliwia pobranie szablonów wydruków.
  /// </summary>
  public Allaren.API.DTO.Media.WydrukSzablonDTO[] Szablony(Allaren.API.DTO.Media.WydrukSzablonZapytanieDTO Model, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.Media.WydrukSzablonDTO[]>(@"/Media/Wydruki/Szablony", new { Model }, requestID);

  /// <summary>
  /// Umożliwia aktualizację szablonów wydruków i ich mapowań.
  /// </summary>
  public void SzablonAktualizuj(Allaren.API.DTO.Media.WydrukSzablonAktualizacjaDTO Model, string requestID = null) 
      => m_context.Send(@"/Media/Wydruki/SzablonAktualizuj", new { Model }, requestID);

  /// <summary>
  /// Umożliwia dodanie nowego szablonu wydruków.
  /// </summary>
  public Allaren.API.DTO.Media.WydrukSzablonDTO SzablonDodaj(Allaren.API.DTO.Media.WydrukSzablonNowyDTO Model, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.Media.WydrukSzablonDTO>(@"/Media/Wydruki/SzablonDodaj", new { Model }, requestID);

  /// <summary>
  /// Umożliwia usunięcie szablonu wydruku.
  /// </summary>
  public void SzablonUsun(Allaren.API.DTO.Media.WydrukSzablonAdresDTO Model, string requestID = null) 
      => m_context.Send(@"/Media/Wydruki/SzablonUsun", new { Model }, requestID);

  /// <summary>
  /// Umożliwia pobranie zawartości szablonu wydruku w postaci tekstu
  /// </summary>
  public string SzablonDane(Allaren.API.DTO.Media.WydrukSzablonAdresDTO Model, string requestID = null) 
      => m_context.Send<string>(@"/Media/Wydruki/SzablonDane", new { Model }, requestID);

  /// <summary>
  /// Umożliwia pobranie wariantów wydruku
  /// </summary>
  /// <param name="Model">Dane wejściowe do pobrania wariantów wydruku</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych</param>
  public Allaren.API.DTO.Media.WydrukWariantDTO[] WariantyWydruku(Allaren.API.DTO.Media.WydrukWariantyZapytanieDTO Model, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.Media.WydrukWariantDTO[]>(@"/Media/Wydruki/WariantyWydruku", new { Model }, requestID);

  /// <summary>
  /// Umożliwia pobranie wariantu wydruku.
  /// </summary>
  /// <param name="Model">Dane wejściowe do pobrania wariantu wydruku</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych.</param>
  public Allaren.API.DTO.Media.WydrukWariantDTO Wariant(Allaren.API.DTO.Media.WydrukZapytanieDTO Model, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.Media.WydrukWariantDTO>(@"/Media/Wydruki/Wariant", new { Model }, requestID);

  /// <summary>
  /// Umożliwia dokonanie zmiany domyślności szablonu
  /// </summary>
  /// <param name="Model">Dane szablonu zawierające informację o domyślności</param>
  public void ZmianaDomyslnosci(Allaren.API.DTO.Media.WydrukSzablonDomyslnoscZmianaDTO Model, string requestID = null) 
      => m_context.Send(@"/Media/Wydruki/ZmianaDomyslnosci", new { Model }, requestID);
}
}
