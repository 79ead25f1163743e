/*
 * Scans through the device scan service found with AllarenDependencyManager and reports an error
 * through onError when none is registered. Empty results are ignored by returning false to the
 * device; other results go to onResult, whose return value is passed back to StartScanner.
 */
using System;
using Allaren.ACD.Comms;
using Allaren.Device;
using Allaren.Framework;

namespace Allaren.Core.Helpers
{
    public class CollectorScanner : IScanner
    {
        public bool IsScanning => false;

        public void Scan(Func<string, bool> onResult, Action<Exception> onError = null, bool skipCheckingPermissions = false)
        {
            var scanner = AllarenDependencyManager.Get<IScanDeviceService>();
            if (scanner == null)
            {
                onError?.Invoke(new Exception("Scanner does not exist"));
                return;
            }
            scanner.StartScanner(result =>
            {
                if (string.IsNullOrEmpty(result))
                    return false;
               return onResult(result);
            });
        }
    }
}
