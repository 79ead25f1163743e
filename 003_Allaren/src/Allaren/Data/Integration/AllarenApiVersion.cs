using System;

namespace Allaren.Data.Integration
{
	/// <summary>
	/// Wersje API Allaren.
	/// </summary>
	public static class AllarenApiVersion
	{
		/// <summary>
		/// Wersja API Allaren: 2019-04-18 18:00.
		/// </summary>
		public static DateTime Version20190418 { get; } = new DateTime(2019, 4, 18, 18, 0, 0);
		
		/// <summary>
		/// Wersja API Allaren: 2019-07-03 18:00.
		/// </summary>
		public static DateTime Version20190703 { get; } = new DateTime(2019, 7, 3, 18, 0, 0);
	}
}
