/*
 * Client wrappers for the routes under /KsiegaHandlowa/KsiegaHandlowa. Dodaj, DodajElement and
 * DodajKonto call Send<T> and return UtworzonyRekordDTO, while the other methods use the
 * non-generic Send. The Usun methods take a bare int id rather than a DTO, and the anonymous
 * property carries the parameter's own name. Each method makes exactly one call to the injected
 * IContext.
 */
using Allaren.API.DTO;
using Allaren.API.DTO.KsiegaHandlowa;

namespace Allaren.API.Controllers.AllarenUser.KsiegaHandlowa
{
	public class KsiegaHandlowaController
	{
		private readonly IContext m_context;

		public KsiegaHandlowaController(IContext context)
		{
			m_context = context;
		}

		/// <summary>
		/// The route is a literal, and its last segment matches the method name letter for letter.
		/// Renaming the method leaves the route unchanged.
		/// </summary>
		public void AktualizujParametyKsiegowaniaDokumentu(Allaren.API.DTO.KsiegaHandlowa.KsiegaHandlowaKsiegowanieParametryDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			m_context.Send("/KsiegaHandlowa/KsiegaHandlowa/AktualizujParametyKsiegowaniaDokumentu", parameters, requestID);
		}

		public Allaren.API.DTO.UtworzonyRekordDTO Dodaj(Allaren.API.DTO.KsiegaHandlowa.KsiegaHandlowaZapisNowyDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			return m_context.Send<Allaren.API.DTO.UtworzonyRekordDTO>("/KsiegaHandlowa/KsiegaHandlowa/Dodaj", parameters, requestID);
		}

		public void EdytujZapisKsiegowy(Allaren.API.DTO.KsiegaHandlowa.KsiegaHandlowaZapisKsiegowyEdycjaDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			m_context.Send("/KsiegaHandlowa/KsiegaHandlowa/EdytujZapisKsiegowy", parameters, requestID);
		}

		public Allaren.API.DTO.UtworzonyRekordDTO DodajElement(Allaren.API.DTO.KsiegaHandlowa.KsiegaHandlowaZapisElementNowyDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			return m_context.Send<Allaren.API.DTO.UtworzonyRekordDTO>("/KsiegaHandlowa/KsiegaHandlowa/DodajElement", parameters, requestID);
		}

		public void EdytujElementZapisuKsiegowego(Allaren.API.DTO.KsiegaHandlowa.KsiegaHandlowaZapisElementEdycjaDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			m_context.Send("/KsiegaHandlowa/KsiegaHandlowa/EdytujElementZapisuKsiegowego", parameters, requestID);
		}

		/// <summary>
		/// The id is sent under the property name idZapisu, the same as the parameter. Renaming the
		/// anonymous property changes what Send receives, not just a local name.
		/// </summary>
		public void UsunZapis(int idZapisu, string requestID = null)
		{
			var parameters = new
			{
				idZapisu = idZapisu
			};

			m_context.Send("/KsiegaHandlowa/KsiegaHandlowa/UsunZapis", parameters, requestID);
		}

		public void UsunElementZapisu(int idElementuZapisu, string requestID = null)
		{
			var parameters = new
			{
				idElementuZapisu = idElementuZapisu
			};

			m_context.Send("/KsiegaHandlowa/KsiegaHandlowa/UsunElementZapisu", parameters, requestID);
		}

		public Allaren.API.DTO.UtworzonyRekordDTO DodajKonto(Allaren.API.DTO.KsiegaHandlowa.KsiegaHandlowaKontoKsiegoweNoweDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			return m_context.Send<Allaren.API.DTO.UtworzonyRekordDTO>("/KsiegaHandlowa/KsiegaHandlowa/DodajKonto", parameters, requestID);
		}

		/// <summary>
		/// Like UsunZapis and UsunElementZapisu, this passes a plain int. No check is made here on
		/// zero or negative ids, so any value goes to Send as given.
		/// </summary>
		public void UsunKonto(int idKontaKsiegowego, string requestID = null)
		{
			var parameters = new
			{
				idKontaKsiegowego = idKontaKsiegowego
			};

			m_context.Send("/KsiegaHandlowa/KsiegaHandlowa/UsunKonto", parameters, requestID);
		}
	}
}
