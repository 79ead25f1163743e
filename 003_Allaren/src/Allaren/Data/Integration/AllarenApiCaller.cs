using System;
using Allaren.API;
using TBS.Utils;

namespace Allaren.Data.Integration
{
	/// <summary>
	/// Klasa pozwalająca na wykonanie operacji API Allaren bez wyjątku przekroczenia limitu czasu żądania HTTP.
	/// </summary>
	/// <remarks>Używać przez instrukcję using.</remarks>
	public class AllarenApiCaller : IDisposable
	{
		private Action m_action;

		/// <summary>
		/// Tworzy nową instancję klasy <see cref="AllarenApiCaller"/>.
		/// </summary>
		/// <param name="action">Akcja operacji API Allaren.</param>
		/// <param name="httpWebRequestTimeout">Limit czasu żądania wyrażony w milisekundach.</param>
		public AllarenApiCaller(Action action, int httpWebRequestTimeout)
		{
			Guard.ArgumentNotNull(action, nameof(action));

			m_action = action;
			AllarenAppPlatformCore.HttpWebRequestTimeout = httpWebRequestTimeout;
		}

		/// <summary>
		/// Wykonuje wewnętrzną akcję.
		/// </summary>
		public void Execute()
		{
			m_action();
		}

		public void Dispose()
		{
			AllarenAppPlatformCore.ResetTimeoutToDefault();
		}
	}

	/// <summary>
	/// Klasa pozwalająca na wykonanie operacji API Allaren bez wyjątku przekroczenia limitu czasu żądania HTTP.
	/// </summary>
	/// <typeparam name="T">Typ danych wyniku funkcji.</typeparam>
	/// <remarks>Używać przez instrukcję using.</remarks>
	public class AllarenApiCaller<T> : IDisposable
	{
		private Func<T> m_action;

		/// <summary>
		/// Tworzy nową instancję klasy <see cref="AllarenApiCaller"/>.
		/// </summary>
		/// <param name="action">Akcja operacji API Allaren.</param>
		/// <param name="httpWebRequestTimeout">Limit czasu żądania wyrażony w milisekundach.</param>
		public AllarenApiCaller(Func<T> action, int httpWebRequestTimeout)
		{
			Guard.ArgumentNotNull(action, nameof(action));

			m_action = action;
			AllarenAppPlatformCore.HttpWebRequestTimeout = httpWebRequestTimeout;
		}

		/// <summary>
		/// Pobiera wartość zwracaną przez wewnętrzną funkcję.
		/// </summary>
		/// <returns>
		/// Wartość zwracana przez wewnętrzną funkcję.
		/// </returns>
		public T Execute()
		{
			return m_action();
		}

		public void Dispose()
		{
			AllarenAppPlatformCore.ResetTimeoutToDefault();
		}
	}
}
