/*
 * A client for the extra-name routes under /Pomocnicze/NazwyDodatkowe. Every method wraps its
 * arguments in a RequestData and hands it, with the route, to the shared IContext. Readers call
 * the generic Send and return its typed result, while updaters call the untyped Send and return
 * nothing. The product-level methods send only the model. The NazwaDodatkowa group also sends an
 * eDataType first, so the same routes serve several kinds of record.
 */
using Allaren.Data;
using Allaren.API.DTO.Magazyn;
using Allaren.API.DTO.Pomocnicze;
using Allaren.API.Controllers.Secure.Base;

namespace Allaren.API.Controllers.Secure.Pomocnicze
{
	public class NazwyDodatkoweController
	{
		#region Pola

		private readonly IContext m_context;

		#endregion

		#region Konstruktory

		public NazwyDodatkoweController(IContext context)
		{
			m_context = context;
		}

		#endregion

		#region Metody publiczne

		#region NazwyDodatkoweTowaru

		public void AktualizujNazwyDodatkoweTowaru(TowarNazwyDodatkoweAktualizacjaDTO Model, string requestID = null)
		{
			object __value = new RequestData<TowarNazwyDodatkoweAktualizacjaDTO>(Model);
			m_context.Send("/Pomocnicze/NazwyDodatkowe/AktualizujNazwyDodatkoweTowaru", __value, requestID);
		}

		#endregion

		#region NazwaDodatkowaDrzewaKategorii

		/// <summary>
		/// Reads one extra name for a category tree node and returns it as a plain string.
		/// </summary>
		public string NazwaDodatkowaDrzewaKategorii(NazwaDodatkowaZapytanieDTO Model, string requestID = null)
		{
			object __value = new RequestData<NazwaDodatkowaZapytanieDTO>(Model);
			return m_context.Send<string>("/Pomocnicze/NazwyDodatkowe/NazwaDodatkowaDrzewaKategorii", __value, requestID);
		}

		#endregion

		#region NazwaDodatkowa

		#region NazwyDodatkoweTowaru

		public TowarNazwyDodatkoweDTO NazwyDodatkoweTowaru(TowarNazwyDodatkoweZapytanieDTO Model, string requestID = null)
		{
			object __value = new RequestData<TowarNazwyDodatkoweZapytanieDTO>(Model);
			return m_context.Send<TowarNazwyDodatkoweDTO>("/Pomocnicze/NazwyDodatkowe/NazwyDodatkoweTowaru", __value, requestID);
		}

		#endregion

		public void AktualizujNazweDodatkowaDrzewaKategorii(NazwaDodatkowaAktualizacjaDTO Model, string requestID = null)
		{
			object __value = new RequestData<NazwaDodatkowaAktualizacjaDTO>(Model);
			m_context.Send("/Pomocnicze/NazwyDodatkowe/AktualizujNazweDodatkowaDrzewaKategorii", __value, requestID);
		}

		/// <summary>
		/// The data type goes in as the first RequestData argument and the query as the second, and
		/// the request carries them in that order.
		/// </summary>
		public string NazwaDodatkowa(Zalledor.Internal.Enums.eDataType typDanych, NazwaDodatkowaZapytanieDTO Model, string requestID = null)
		{
			object __value = new RequestData<Zalledor.Internal.Enums.eDataType, NazwaDodatkowaZapytanieDTO>(typDanych, Model);
			return m_context.Send<string>("/Pomocnicze/NazwyDodatkowe/NazwaDodatkowa", __value, requestID);
		}

		public void AktualizujNazweDodatkowa(Zalledor.Internal.Enums.eDataType typDanych, NazwaDodatkowaAktualizacjaDTO Model, string requestID = null)
		{
			object __value = new RequestData<Zalledor.Internal.Enums.eDataType, NazwaDodatkowaAktualizacjaDTO>(typDanych, Model);
			m_context.Send("/Pomocnicze/NazwyDodatkowe/AktualizujNazweDodatkowa", __value, requestID);
		}

		/// <summary>
		/// Sends the whole array in one request rather than making one call per item, with a single
		/// data type shared by every entry.
		/// </summary>
		public void AktualizujNazwyDodatkowe(Zalledor.Internal.Enums.eDataType typDanych, NazwaDodatkowaAktualizacjaDTO[] Model, string requestID = null)
		{
			object __value = new RequestData<Zalledor.Internal.Enums.eDataType, NazwaDodatkowaAktualizacjaDTO[]>(typDanych, Model);
			m_context.Send("/Pomocnicze/NazwyDodatkowe/AktualizujNazwyDodatkowe", __value, requestID);
		}
		#endregion

		#endregion
	}
}
