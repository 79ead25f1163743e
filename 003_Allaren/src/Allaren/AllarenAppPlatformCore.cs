/*
 * Sets up a single app-wide platform object and sends JSON POST requests to the Allaren API. A
 * subclass passes itself to Initialize, which stores it in Current and then runs the setup steps
 * in order: frameworks, database, providers, styles, platform. HttpPost gets its request from the
 * subclass's CreateWebRequest, applies the shared static timeout, and passes each response, error
 * statuses included, to a caller-supplied parser. Transport and API failures leave as
 * AllarenApiException with a status of NoConnection, Timeout or Internal; an ApiException carrying
 * 403 is rethrown unchanged.
 */
using System;
using System.IO;
using System.Net;
using Newtonsoft.Json;
using Allaren.Data.Integration;
using TBS.UI.Design;
using TBS.Utils;
using System.Threading.Tasks;
using System.Net.Http;
using System.Threading;
using Allaren.Utils;
using TBS.UI;
using Allaren.Styles;
using System.Linq;
using static Allaren.API.Service;

namespace Allaren
{
    public abstract class AllarenAppPlatformCore
    {
        /// <summary>
        /// Set exactly once by Initialize and never cleared, so a second platform can't replace it.
        /// </summary>
        protected internal static AllarenAppPlatformCore Current { get; private set; }

        public static bool DebugMode => false;

        /// <summary>
        /// Current is assigned before OnInitialize runs, so the setup steps can already reach the
        /// platform through Current; a second call throws InvalidOperationException before anything
        /// changes.
        /// </summary>
        protected static void Initialize(AllarenAppPlatformCore platform)
        {
            Guard.ArgumentNotNull(platform, nameof(platform));
            if (Current != null)
                throw new InvalidOperationException();

            Current = platform;
            Current.OnInitialize();
        }

        /// <summary>
        /// Milliseconds, since it is assigned to HttpWebRequest.Timeout; 40000 is 40 seconds.
        /// </summary>
        private static int s_defaultHttpWebRequestTimeout = 40000;

        /// <summary>
        /// Static and shared by every HttpPost call, so changing it affects all requests started
        /// afterwards, not only the caller's own.
        /// </summary>
        public static int HttpWebRequestTimeout { get; set; } = s_defaultHttpWebRequestTimeout;

        public static void ResetTimeoutToDefault()
        {
            HttpWebRequestTimeout = s_defaultHttpWebRequestTimeout;
        }

        /// <summary>
        /// Returns whatever parseResult returns. The response and its stream are disposed as soon
        /// as parseResult returns, so the parser must finish reading the stream and must not keep
        /// it.
        /// </summary>
        public virtual object HttpPost(string address, string json, Func<HttpStatusCode, Stream, object> parseResult, CancellationToken? token)
        {
            try
            {
                var request = CreateWebRequest(new Uri(address));
                // Accepts the server certificate only when the platform reports no SSL policy
                // errors at all.
                request.ServerCertificateValidationCallback = (object sender, System.Security.Cryptography.X509Certificates.X509Certificate cert, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors) => { return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None; };
                request.ContentType = "application/json";
                request.Method = "POST";
                // The caller's limit (AllarenApiCaller) or the default; past it GetResponse ends
                // in WebExceptionStatus.Timeout.
                request.Timeout = HttpWebRequestTimeout;

                // Disposing the writer closes the request stream, which completes the body before
                // GetResponse is called.
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                HttpWebResponse webResponse;
                try
                {
                    webResponse = (HttpWebResponse)request.GetResponse();
                }
                catch (WebException wex) when (wex.Response is HttpWebResponse)
                {
                    // An error status still carries the server's envelope, so it goes to parseResult
                    // too: its ApiException is mapped below, and 403 reaches the contexts.
                    webResponse = (HttpWebResponse)wex.Response;
                }

                using (var response = webResponse)
                {
                    using (var stream = response.GetResponseStream())
                    {
                        return parseResult(response.StatusCode, stream);
                    }
                }
            }
            catch (AggregateException aex)
            {
                throw new AllarenApiException(
                    aex.InnerExceptions.Any(x => x.GetType() == typeof(WebException)) ?
                        AllarenApiExceptionStatus.NoConnection : 
                        AllarenApiExceptionStatus.Internal,
                    "Nie udało się nawiązać połączenia z Allaren API");
            }
            catch (TaskCanceledException tcex)
            {
                // Only the direct inner exception is checked, and its type must be exactly
                // WebException for NoConnection.
                throw new AllarenApiException(
                    tcex.InnerException?.GetType() == typeof(WebException) ?
                        AllarenApiExceptionStatus.NoConnection : 
                        AllarenApiExceptionStatus.Internal,
                    "Nie udało się nawiązać połączenia z Allaren API");
            }
            catch (ApiException apiEx)
            {
                if (apiEx.StatusCode == HttpStatusCode.Forbidden)
                    throw;
                    
                throw new AllarenApiException(
                    AllarenApiExceptionStatus.Internal,
                    apiEx.Message);
            }
            catch (WebException ex)
            {
                // Gets WebExceptions that the inner filter left alone, such as those with no
                // HttpWebResponse or those thrown while writing the body; a timeout is mapped
                // before anything tries to read a body.
                if (ex.Status == WebExceptionStatus.Timeout)
                    throw new AllarenApiException(AllarenApiExceptionStatus.Timeout, "Przekroczono czas oczekiwania na odpowiedź serwera.");
                //rozerwaj odpowiedź z allaren
                Exception exception = null;
                // Any failure while reading the error body (no response, unparsable content,
                // missing ResponseStatus) is swallowed, exception stays null, and the original
                // WebException is rethrown with its stack intact.
                try
                {
                    using (var stream = ex.Response.GetResponseStream())
                    {
                        var response = (WebExceptionResponse)Allaren.API.Service.Serializer.FromStream(stream, typeof(WebExceptionResponse));
                        exception = new AllarenApiException(AllarenApiExceptionStatus.Internal, response.ResponseStatus.Message);
                    }
                }
                catch
                {

                }

                if (exception != null) throw exception; 
                else throw;

            }
        }
        #region Implementation
        /// <summary>
        /// The styles step reads UIPlatform.Current's style and theme managers, so it runs after
        /// the three abstract setup steps; platform-specific setup comes last.
        /// </summary>
        private void OnInitialize()
        {
            OnInitializeFrameworks();
            OnInitializeDatabase();
            OnInitializeProviders();

            OnInitializeStyles();

            OnInitializePlatform();
        }

        protected abstract void OnInitializeFrameworks();

        protected virtual void OnInitializeStyles()
        {
            // Registers the AppColors values under string names so styles can refer to these
            // colours by name.
            var styleManager = UIPlatform.Current.StyleManager;
            styleManager.RegisterKnownColor("Blue", AppColors.Blue);
            styleManager.RegisterKnownColor("Red", AppColors.Red);
            styleManager.RegisterKnownColor("Green", AppColors.Green);
            styleManager.RegisterKnownColor("DarkGreen", AppColors.DarkGreen);
            styleManager.RegisterKnownColor("DarkGrey", AppColors.DarkGrey);
            styleManager.RegisterKnownColor("DarkRed", AppColors.DarkRed);
            styleManager.RegisterKnownColor("Orange", AppColors.Orange);
            styleManager.RegisterKnownColor("Indigo", AppColors.Indigo);

            var themeManager = UIPlatform.Current.ThemeManager;
            // Both bases are read before any registration below, so scannerTheme is the last theme
            // present beforehand, or null if there were none.
            var defaultTheme = themeManager.CurrentTheme;
            var scannerTheme = themeManager.Themes.LastOrDefault();
            
            // The assignment makes the new BlueTheme the base for the next four light themes, so
            // they derive from it and not from the original current theme.
            themeManager.RegisterTheme(defaultTheme = new BlueTheme(defaultTheme));
            themeManager.RegisterTheme(new GreyTheme(defaultTheme));
            themeManager.RegisterTheme(new BlueGreyTheme(defaultTheme));
            themeManager.RegisterTheme(new IndigoTheme(defaultTheme));
            themeManager.RegisterTheme(new BlueLightTheme(defaultTheme));

            // In the same way DarkBlueTheme wraps the earlier last theme and becomes the base of
            // the other four dark themes.
            themeManager.RegisterTheme(scannerTheme = new DarkBlueTheme(scannerTheme));
            themeManager.RegisterTheme(new DarkGreyTheme(scannerTheme));
            themeManager.RegisterTheme(new DarkBlueGreyTheme(scannerTheme));
            themeManager.RegisterTheme(new DarkIndigoTheme(scannerTheme));
            themeManager.RegisterTheme(new DarkBlueLightTheme(scannerTheme));
        }

        protected abstract void OnInitializeDatabase();
        protected abstract void OnInitializeProviders();
        protected abstract void OnInitializePlatform();

        public abstract event EventHandler ActiveViewChanged;
        public abstract object ActiveViewModel { get; }
        public abstract void NavigateToStartupPage();
        public abstract bool ClearHistory();
        public abstract bool Close(object context, bool? result);      
        public abstract object ImageFromBase64(string base64);
        public abstract object ImageFromFile(string fileName);
        /// <summary>
        /// HttpPost relies on this for the request object and then overrides its certificate
        /// callback, content type, method and timeout.
        /// </summary>
        public abstract HttpWebRequest CreateWebRequest(Uri address);
        public abstract void LaunchApplication(params Tuple<string, string>[] extras);
        public abstract void RestoreAppFromBackground();
        public abstract Task<bool> ShowConfirmation(string title, string message);

        /// <summary>
        /// Shape of the error body read from a failed response; only ResponseStatus.Message is
        /// used, as the message of an Internal AllarenApiException.
        /// </summary>
        public class WebExceptionResponse
        {
            public WebExceptionRespnseStatus ResponseStatus {get; set; }
        }

        public class WebExceptionRespnseStatus
        {
             public string ErrorCode { get; set; }
             public string Message { get; set; }
             public object[] Errors { get; set; }
        }
        #endregion
    }
}
