/*
 * Supplies the Allaren library with a platform for a process that only makes HTTP calls.
 * EnsureInitialized installs a single StarterPlatform while Current is null. Every startup hook
 * and interface member does nothing or returns null or false, and web requests are plain
 * HttpWebRequest objects.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using Allaren;

namespace GarveNia.Services
{
    /// <summary>
    /// Platforma biblioteki Allaren w starterze: samo HTTP (stare API bota), bez interfejsu.
    /// Bibliotekę można zainicjalizować tylko raz na proces.
    /// </summary>
    public class StarterPlatform : AllarenAppPlatformCore
    {
        private static readonly object s_lock = new object();

        public static void EnsureInitialized()
        {
            // The null check and the Initialize call share one lock, so threads calling at the
            // same moment cannot both pass the check together.
            lock (s_lock)
                if (Current == null)
                    Initialize(new StarterPlatform());
        }

        /// <summary>
        /// The startup hooks are empty, so initialization sets up no frameworks, database or
        /// providers.
        /// </summary>
        protected override void OnInitializeFrameworks() { }
        protected override void OnInitializeDatabase() { }
        protected override void OnInitializeProviders() { }
        protected override void OnInitializePlatform() { }

        /// <summary>
        /// Handlers are discarded, so subscribers are never called.
        /// </summary>
        public override event EventHandler ActiveViewChanged { add { } remove { } }
        public override object ActiveViewModel => null;
        public override void NavigateToStartupPage() { }
        public override bool ClearHistory() => false;
        public override bool Close(object context, bool? result) => false;
        public override object ImageFromBase64(string base64) => null;
        public override object ImageFromFile(string fileName) => null;
        /// <summary>
        /// This is the only member with real behaviour: an HttpWebRequest for the given address.
        /// </summary>
        public override HttpWebRequest CreateWebRequest(Uri address) => WebRequest.CreateHttp(address);
        public override void LaunchApplication(params Tuple<string, string>[] extras) { }
        public override void RestoreAppFromBackground() { }
        /// <summary>
        /// Completes at once with false, so every confirmation counts as declined.
        /// </summary>
        public override Task<bool> ShowConfirmation(string title, string message) => Task.FromResult(false);
    }
}
