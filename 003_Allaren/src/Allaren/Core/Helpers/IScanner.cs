/*
 * Declares a scanner that reports whether it is scanning and scans with result and error callbacks
 * and an option to skip permission checks.
 */
using System;

namespace Allaren.Core.Helpers
{
	public interface IScanner
	{
		bool IsScanning { get; }
		void Scan(Func<string, bool> onResult, Action<Exception> onError = null, bool skipCheckingPermissions = false);
	}
}
