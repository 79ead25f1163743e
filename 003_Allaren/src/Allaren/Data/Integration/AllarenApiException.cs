using System;
using Allaren.API;

namespace Allaren.Data.Integration
{
	/// <summary>
	/// Klasa wyjątku zwracanego przez nieprawidłowe zapytanie do API Allaren.
	/// </summary>
	public class AllarenApiException : Exception
	{
		#region Właściwości

		/// <summary>
		/// Status zwrócony przez zapytanie do API Allaren.
		/// </summary>
		public AllarenApiExceptionStatus Status { get; }

		#endregion

		#region Konstruktory

		public AllarenApiException(AllarenApiExceptionStatus status, string message) : base(message)
		{
			Status = status;
		}

		#endregion
	}
}
