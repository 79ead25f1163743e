/*
 * Entry point for service mode: it marks the application as a Windows service, prepares repository
 * addresses and settings, then picks the service whose CodeName matches the required "s" argument,
 * ignoring case. That service is handed to ServiceBase.Run; a missing argument or unknown name
 * throws before any service runs.
 */
using System;
using System.Linq;
using System.ServiceProcess;
using TBS.Diagnostics;
using GarveNia.Services;

namespace GarveNia;

// ! GarveNia Only (Allaren Starter Windows Service)
internal class ServiceProgram
{
    private static void Main(string[] args)
    {
        ApplicationInfo.IsWindowsServiceMode = true;

        ProgramCore.PrepareDefaultRepositoryAddresses();
        ProgramCore.PrepareSettings();

        var arguments = new CommandLineArgumentCollection(args, false);

        if (!arguments.TryGetFirstValue("s", out string serviceCodeName))
            throw new Exception("Argument s (service name) is required.");

        var service = ApplicationInfo.Services.GetServices()
            .FirstOrDefault(x => string.Equals(x.CodeName, serviceCodeName, StringComparison.OrdinalIgnoreCase));
        if (service is null)
            throw new Exception($"Allaren service '{serviceCodeName}' not found.");

        // The logger must be ready before Run, since OnStart and OnStop log through it.
        AllarenServiceLogger.Initialize(service.WindowsServiceName);

        ServiceBase.Run(new AllarenServiceRunner(service));

        // ServiceBase.Run blocks until the service ends, so this is logged after shutdown.
        AllarenServiceLogger.Log("Closed");
    }
}
