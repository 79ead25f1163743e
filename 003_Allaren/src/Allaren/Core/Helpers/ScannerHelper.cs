/*
 * Hands out one of two shared scanner instances: the camera scanner for phones and the device
 * scanner otherwise, so the PhoneScanner state is shared by all callers.
 */
using Allaren.ACD.Comms;
using Allaren.Device;
using Allaren.Framework;

namespace Allaren.Core.Helpers
{
    public class ScannerHelper
    {
        static readonly IScanner Phone = new PhoneScanner(), Collector = new CollectorScanner();

        public static IScanner GetScanner(bool isPhone)
        {
            if (!isPhone)
                return Collector;
            return Phone;
        }
    }
}
