/*
 * Request for a screen: address and action, form key-value data and active field, context pairs,
 * and the device's type, target type, model, system and optional screen size.
 */
namespace Allaren.API.DTO.Interfejsy
{
	public class WidokZapytanieDTO
	{
		public string Adres
		{
			get;
			set;
		}

		public string Akcja
		{
			get;
			set;
		}

		public string AktywnyElementFormularza
		{
			get;
			set;
		}

		/// <summary>
		/// Form values travel as KluczWartoscDTO pairs, the same type WidokDTO uses for Kontekst.
		/// </summary>
		public KluczWartoscDTO[] DaneFormularza
		{
			get;
			set;
		}

		public int? EkranSzerokosc
		{
			get;
			set;
		}

		public int? EkranWysokosc
		{
			get;
			set;
		}

		public KluczWartoscDTO[] Kontekst
		{
			get;
			set;
		}

		public UrzadzenieTyp UrzadzenieDocelowe
		{
			get;
			set;
		}

		public string UrzadzenieModel
		{
			get;
			set;
		}

		public string UrzadzenieSystem
		{
			get;
			set;
		}

		public UrzadzenieTyp UrzadzenieTyp
		{
			get;
			set;
		}
	}
}
