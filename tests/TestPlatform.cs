using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Allaren.Tests
{
    /// <summary>
    /// The stand-in servers the tests start. The library's platform is the starter's own
    /// (GarveNia.Services.StarterPlatform.EnsureInitialized).
    /// </summary>
    public static class TestPlatform
    {
        /// <summary>A port on 127.0.0.1 that nothing listens on.</summary>
        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Starts a stand-in program (copied beside the tests) under mono and waits until it accepts connections on the port.
        /// </summary>
        public static Process StartStandIn(string exeName, int port, params string[] args)
        {
            var exe = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exeName);
            return WaitForPort(Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args)) { UseShellExecute = false }), port);
        }

        /// <summary>Waits until the started process accepts connections on 127.0.0.1:port; stops it if it never does.</summary>
        public static Process WaitForPort(Process process, int port)
        {
            for (int i = 0; i < 200; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port))
                        return process;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            Stop(process);
            throw new TimeoutException("Nothing listens on 127.0.0.1:" + port);
        }

        public static void Stop(Process process)
        {
            if (!process.HasExited)
                process.Kill();
            process.Dispose();
        }
    }
}
