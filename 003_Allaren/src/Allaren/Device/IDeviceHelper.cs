/*
 * Declares a device helper that reports whether a network is available.
 */
namespace Allaren.Device
{
	public interface IDeviceHelper
	{
		bool IsNetworkAvailable();
	}
}
