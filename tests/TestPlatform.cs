using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace Allaren.Tests
{
    /// <summary>
    /// The platform a caller of the Allaren library hands in: plain HTTP, no UI. Initialize is one-shot per
    /// process, so every test that needs the platform calls EnsureInitialized.
    /// </summary>
    public class TestPlatform : AllarenAppPlatformCore
    {
        private static readonly object s_lock = new object();

        public static void EnsureInitialized()
        {
            lock (s_lock)
                if (Current == null)
                    Initialize(new TestPlatform());
        }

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
            var process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args)) { UseShellExecute = false });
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
            throw new TimeoutException(exe + " does not listen on " + port);
        }

        public static void Stop(Process process)
        {
            if (!process.HasExited)
                process.Kill();
            process.Dispose();
        }

        protected override void OnInitializeFrameworks() { }
        protected override void OnInitializeDatabase() { }
        protected override void OnInitializeProviders() { }
        protected override void OnInitializePlatform() { }

        public override event EventHandler ActiveViewChanged { add { } remove { } }
        public override object ActiveViewModel => null;
        public override void NavigateToStartupPage() { }
        public override bool ClearHistory() => false;
        public override bool Close(object context, bool? result) => false;
        public override object ImageFromBase64(string base64) => null;
        public override object ImageFromFile(string fileName) => null;
        public override HttpWebRequest CreateWebRequest(Uri address) => WebRequest.CreateHttp(address);
        public override void LaunchApplication(params Tuple<string, string>[] extras) { }
        public override void RestoreAppFromBackground() { }
        public override Task<bool> ShowConfirmation(string title, string message) => Task.FromResult(false);
    }
}
