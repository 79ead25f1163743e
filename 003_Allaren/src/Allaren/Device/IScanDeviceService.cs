using System;

namespace Allaren.Device
{
    public interface IScanDeviceService
    {
		/// <summary>
		/// Uruchamia obsługę skanera.
		/// </summary>
		/// <param name="onResult">Metoda obsługująca wynik skanowania.</param>
		void StartScanner(Func<string, bool> onResult);

        /// <summary>
        /// Key results are plain strings with no return value to stop scanning.
        /// </summary>
        void StartKey(Action<string> onResult);
	}
}
