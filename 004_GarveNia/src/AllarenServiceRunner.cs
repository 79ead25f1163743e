/*
 * Runs a TeldaNix instance as a Windows service, naming the service after the instance's
 * WindowsServiceName. Start and stop requests are passed to the instance and logged. On stop, the
 * runner also tries to kill each still-running process in the shared TeldaNix.StartedProcesses
 * list, holding a lock on that list, and removes every entry from it.
 */
using System;
using System.ServiceProcess;
using GarveNia.Services;

namespace GarveNia;

// ! GarveNia Only (Allaren Starter Windows Service Runner)
internal class AllarenServiceRunner : ServiceBase
{
    public TeldaNix AllarenService { get; }

    public AllarenServiceRunner(TeldaNix allarenService)
    {
        AllarenService = allarenService ?? throw new ArgumentNullException(nameof(allarenService));
        ServiceName = allarenService.WindowsServiceName;
    }

    protected override void OnStart(string[] args)
    {
        AllarenService.Start();

        AllarenServiceLogger.Log("Started");
    }

    protected override void OnStop()
    {
        AllarenService.Stop(withException: true);

        AllarenServiceLogger.Log("Stopped");

        lock (TeldaNix.StartedProcesses)
        {
            // Walking backwards keeps the remaining indices valid while RemoveAt shrinks the list;
            // each entry is removed whether the kill succeeded, failed or was not needed.
            for (var i = TeldaNix.StartedProcesses.Count - 1; i >= 0; i--)
            {
                var process = TeldaNix.StartedProcesses[i];
                if (!process.HasExited)
                {
                    AllarenServiceLogger.Log($"Terminating process {process.Id} ...");
                    try
                    {
                        process.Kill();
                        AllarenServiceLogger.Log("Process terminated");
                    }
                    catch (Exception ex)
                    {
                        AllarenServiceLogger.Log(ex);
                    }
                }
                TeldaNix.StartedProcesses.RemoveAt(i);
            }
        }
    }

    protected override void OnPause()
    {
        // A pause runs the full stop path, so child processes are terminated rather than
        // suspended.
        OnStop();
    }
}
