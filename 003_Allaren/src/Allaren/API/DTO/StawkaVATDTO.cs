using TBS.Data.Core;

namespace Allaren.API.DTO
{
	/// <summary>
	/// Stawka VAT.
	/// </summary>
	public class StawkaVATDTO : BaseDTO
	{
		/// <summary>
		/// Procent.
		/// </summary>
		public decimal Procent { get; set; }

		/// <summary>
		/// Typ.
		/// </summary>
		public TypVATu Typ { get; set; }
	}
}
