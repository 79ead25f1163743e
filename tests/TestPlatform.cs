using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Allaren;

namespace Allaren.Tests
{
    /// <summary>
    /// The host part that the library's caller provides: the platform handed to the library.
    /// </summary>
    public class TestPlatform : AllarenAppPlatformCore
    {
        static readonly object s_lock = new object();
        static bool s_initialized;

        public static void EnsureInitialized()
        {
            lock (s_lock)
            {
                if (!s_initialized)
                    Initialize(new TestPlatform());
                s_initialized = true;
            }
        }

        public override HttpWebRequest CreateWebRequest(Uri address) => WebRequest.CreateHttp(address);

        protected override void OnInitializeFrameworks() { }
        protected override void OnInitializeDatabase() { }
        protected override void OnInitializeProviders() { }
        protected override void OnInitializePlatform() { }
        public override event EventHandler ActiveViewChanged { add { } remove { } }
        public override object ActiveViewModel => null;
        public override void NavigateToStartupPage() { }
        public override bool ClearHistory() => true;
        public override bool Close(object context, bool? result) => true;
        public override object ImageFromBase64(string base64) => null;
        public override object ImageFromFile(string fileName) => null;
        public override void LaunchApplication(params Tuple<string, string>[] extras) { }
        public override void RestoreAppFromBackground() { }
        public override Task<bool> ShowConfirmation(string title, string message) => Task.FromResult(true);
    }

    /// <summary>
    /// The stand-in Allaren server, started with mono on a free port of 127.0.0.1.
    /// </summary>
    public sealed class StandInServer : IDisposable
    {
        readonly Process m_process;
        public int Port { get; }
        public string Url => "http://127.0.0.1:" + Port;

        public StandInServer(int port = 0)
        {
            Port = port != 0 ? port : FreePort();
            var exe = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AllarenServer.exe");
            m_process = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {Port}") { UseShellExecute = false, RedirectStandardOutput = true });
            // The first line says that it listens.
            m_process.StandardOutput.ReadLine();
            Task.Run(() => m_process.StandardOutput.ReadToEnd());
        }

        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            m_process.Kill();
            m_process.WaitForExit();
        }
    }
}
