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

namespace Allaren.API.Controllers.AllarenUser.MWS {
/// <summary>
/// Typed client for the release-order endpoints under "/MWS/ZleceniaWydania". Each method forwards
/// to the shared context with a fixed route and returns the typed result. Every payload is an
/// anonymous object, so the member name in it is the parameter's own name, casing included. Some
/// methods here use "model" and others "Model", so renaming a parameter changes the name the
/// request carries.
/// </summary>
public class ZleceniaWydaniaController {

	/// <summary>
	/// The only state this class holds. Every call goes through it, so the routing and the meaning
	/// of requestID are decided there, not here.
	/// </summary>
	private readonly IContext m_context;

  /// <summary>
  /// The context is stored as given. A null context is not rejected here, so it only fails on the
  /// first call.
  /// </summary>
  public ZleceniaWydaniaController( IContext context ) { m_context = context; }

  /// <summary>
  /// Umożliwia pobranie informacji o spakowaniu zlecenia.
  /// </summary>
  /// <param name="model">Dane wejściowe do pobrania informacji o spakowaniu zlecenia</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych</param>
  public Allaren.API.DTO.MWS.ZlecenieWydania.ZlecenieWydaniaSpakowanieDTO InformacjaOSpakowaniu(Allaren.API.DTO.MWS.ZlecenieWydania.ZlecenieWydaniaSpakowanieZapytanieDTO model, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.MWS.ZlecenieWydania.ZlecenieWydaniaSpakowanieDTO>(@"/MWS/ZleceniaWydania/InformacjaOSpakowaniu", new { model }, requestID);

  /// <summary>
  /// Umożliwia pobranie jednostek logistycznych zlecenia
  /// </summary>
  /// <param name="model">Dane wejściowe do pobrania jednostek logistycznych zlecenia</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych</param>
  public Allaren.API.DTO.MWS.ZlecenieWydania.ZlecenieWydaniaJednostkiLogistyczneDTO JednostkiLogistyczne(Allaren.API.DTO.MWS.ZlecenieWydania.ZlecenieWydaniaJednostkiLogistyczneZapytanieDTO model, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.MWS.ZlecenieWydania.ZlecenieWydaniaJednostkiLogistyczneDTO>(@"/MWS/ZleceniaWydania/JednostkiLogistyczne", new { model }, requestID);

  /// <summary>
  /// Umożliwia obliczenie ścieżki magazyniera dla rekordu alokacji.
  /// </summary>
  /// <param name="model">Dane wejściowe do wyliczenia ścieżki magazyniera dla rekordu alokacji.</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych.</param>
  public Allaren.API.DTO.MWS.ZlecenieWydania.SciezkaMagazynieraDTO ObliczSciezkeMagazyniera(Allaren.API.DTO.MWS.ZlecenieWydania.SciezkaMagazynieraWyznaczDTO model, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.MWS.ZlecenieWydania.SciezkaMagazynieraDTO>(@"/MWS/ZleceniaWydania/ObliczSciezkeMagazyniera", new { model }, requestID);

  /// <summary>
  /// Umożliwia pobranie danych do procesu pakowania.
  /// </summary>
  /// <param name="Model">Dane wejściowe do pobrania danych ma potrzeby procesu pakowania.</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych.</param>
  public void PobierzDoSpakowania(Allaren.API.DTO.MWS.ZlecenieWydania.ZlecenieWydaniaPobierzDTO Model, string requestID = null) 
      => m_context.Send(@"/MWS/ZleceniaWydania/PobierzDoSpakowania", new { Model }, requestID);

  /// <summary>
  /// Umożliwia pobranie danych do procesu sprawdzania.
  /// </summary>
  /// <param name="Model">Dane wejściowe do pobrania danych ma potrzeby procesu sprawdzania.</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych.</param>
  public void PobierzDoSprawdzenia(Allaren.API.DTO.MWS.ZlecenieWydania.ZlecenieWydaniaPobierzDTO Model, string requestID = null) 
      => m_context.Send(@"/MWS/ZleceniaWydania/PobierzDoSprawdzenia", new { Model }, requestID);

  /// <summary>
  /// Umożliwia oznaczenie dostarczonych towarów jako spakowanych.
  /// </summary>
  /// <param name="model">Dane wejściowe do oznaczenia towarów jako spakowanych.</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych.</param>
  public void Spakuj(Allaren.API.DTO.MWS.ZlecenieWydania.ZlecenieWydaniaSpakujDTO model, string requestID = null) 
      => m_context.Send(@"/MWS/ZleceniaWydania/Spakuj", new { model }, requestID);

  /// <summary>
  /// Umożliwia wyznaczenie propozycji alokacji towarów zlecenia.
  /// </summary>
  /// <param name="model">Dane wejściowe do wyznaczenia propozycji alokacji towarów zlecenia.</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych.</param>
  public Allaren.API.DTO.MWS.ZlecenieWydania.ZlecenieWydaniaPropozycjaDTO WyliczPropozycje(Allaren.API.DTO.MWS.ZlecenieWydania.ZlecenieWydaniaPropozycjaZapytanieDTO model, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.MWS.ZlecenieWydania.ZlecenieWydaniaPropozycjaDTO>(@"/MWS/ZleceniaWydania/WyliczPropozycje", new { model }, requestID);

  /// <summary>
  /// Umożliwia wyszukanie zleceń wydania.
  /// </summary>
  /// <param name="Model">Dane wejściowe do wyszukania zleceń wydania</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych</param>
  public Allaren.API.DTO.MWS.ZleceniaWydania.ZleceniaWydaniaListaElementDTO[] Szukaj(Allaren.API.DTO.MWS.ZleceniaWydania.ZleceniaWydaniaListaZapytanieDTO Model, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.MWS.ZleceniaWydania.ZleceniaWydaniaListaElementDTO[]>(@"/MWS/ZleceniaWydania/Szukaj", new { Model }, requestID);

  /// <summary>
  /// Umożliwia pobranie informacji o dokumentach składowych.
  /// </summary>
  /// <param name="model">Dane wejściowe do pobrania informacji na temat dokumentów składowych.</param>
  /// <param name="requestID">Unikalny identyfikator żądania, wykorzystywany w wywołaniach asynchronicznych.</param>
  public Allaren.API.DTO.MWS.ZlecenieWydania.ZlecenieWydaniaDokumentySkladoweDTO DokumentySkladowe(Allaren.API.DTO.MWS.ZlecenieWydania.ZlecenieWydaniaDokumentySkladoweZapytanieDTO model, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.MWS.ZlecenieWydania.ZlecenieWydaniaDokumentySkladoweDTO>(@"/MWS/ZleceniaWydania/DokumentySkladowe", new { model }, requestID);

  /// <summary>
  /// Wraps the payload as "Model" and returns the created document's DTO. Unlike its neighbours it
  /// has no XML summary, but it follows the same Send pattern.
  /// </summary>
  public Allaren.API.DTO.Dokumenty.DokumentUtworzonyDTO WygenerujDyspozycjeMagazyniera(Allaren.API.DTO.MWS.ZlecenieWydania.ZlecenieWydaniaDyspozycjiMagazynieraNowaDTO Model, string requestID = null) 
      => m_context.Send<Allaren.API.DTO.Dokumenty.DokumentUtworzonyDTO>(@"/MWS/ZleceniaWydania/WygenerujDyspozycjeMagazyniera", new { Model }, requestID);
}
}
