/*
 * Runs a watchdog loop that keeps an auto-started instance running for each qualifying auto-login
 * bot profile. Each pass lists the running Allaren processes and the profiles. For a matching
 * process older than two minutes, it parses that process's config with GetBotConfigTasks and
 * probes the ApiService and OldApiService sections through TestApi and TestOldApi, killing the
 * process when a probe fails. A profile with no matching process, or whose process was just
 * killed, gets a new instance, which is added to StartedProcesses and logged to the database.
 * Passes repeat after the configured interval until Sleep returns false.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using GarveNia.Models;
using GarveNia.Settings;

namespace GarveNia.Services
{
    public class BotCheckerService : TeldaNix
    {
        public override string CodeName => "BotChecker";
        public BotCheckerServiceConfig Config => BotCheckerServiceConfig.Config;

        public override string DisplayName => Resources.Names.BotChecker;

        protected override void ExecuteCore()
        {
            AllarenServiceLogger.Log("Executing ...");
            while (true)
            {
                var allarenProcesses = AllarenApplication.CreateProcessInfoSet().Items.ToList();
                var collection = new ProfileSet();
                // Only bot profiles with auto-login on, a non-blank auto-login user name and an
                // existing config file are checked. Both lists are read anew on every pass.
                var profiles = collection.Items.Where(x => x.AutoLogin
                    && x.AllarenApplicationType == AllarenApplicationType.Bot
                    && !string.IsNullOrWhiteSpace(x.AutoLoginUserName)
                    && x.CfgFileLocation != null && File.Exists(x.CfgFileLocation)).ToList();

                AllarenServiceLogger.Log($"Profiles to check: {profiles.Count}");

                // With no qualifying profiles, the pass goes straight to sleeping.
                if (profiles.Count != 0)
                {
                    for (int ixProfile = 0; ixProfile < profiles.Count; ixProfile++)
                    {
                        var ixProfileNum = ixProfile + 1;
                        var profile = profiles[ixProfile];
                        var hasBeenClosed = false;
                        try
                        {
                            AllarenServiceLogger.Log($"{ixProfileNum} - {profiles[ixProfile].Name} - begin");

                            // A process belongs to the profile only if it was auto-started with
                            // the same identity hash and the same initial user name. Only the
                            // first match is checked.
                            var process = allarenProcesses.FirstOrDefault(x => x.AutoStarted
                                && x.ProfileIdentityHash == profile.ProfileIdentityHash
                                && x.InitialAllarenUserName == profile.AutoLoginUserName);

                            if (process != null)
                            {
                                // Processes younger than two minutes are neither probed nor
                                // restarted, so a freshly started instance is left alone until
                                // then.
                                if ((DateTime.Now - process.ProcessStartDateTime).TotalMinutes > 2)
                                {
                                    var tasks = GetBotConfigTasks(process.ProfileConfigFileLocation);
                                    var apiService = tasks.FirstOrDefault(x => x.Name == "ApiService");
                                    var oldApiService = tasks.FirstOrDefault(x => x.Name == "OldApiService");
                                    var useSsl = apiService != null && apiService.GetValue<bool>("SSL", false);
                                    // The instance is healthy only when both checks pass.
                                    // ApiService passes when the section is absent, lacks Host or
                                    // Port, has CheckOnlyProcess set, or TestApi succeeds against
                                    // CheckHost (or Host if CheckHost is missing). OldApiService
                                    // passes in the same way when it is absent, lacks Port, has
                                    // CheckOnlyProcess set, or TestOldApi succeeds. Because of
                                    // short-circuiting, a failed ApiService probe means
                                    // OldApiService is not probed at all.
                                    if (!((apiService == null || !apiService.HasValue("Host") || !apiService.HasValue("Port")
                                        || apiService.GetValue<bool>("CheckOnlyProcess", false)
                                        || TestApi(apiService.GetValue<string>("CheckHost", null) ?? apiService.GetValue<string>("Host", null), useSsl, apiService.GetValue<int>("Port", 0)))
                                        && (oldApiService == null || !oldApiService.HasValue("Port") || oldApiService.GetValue<bool>("CheckOnlyProcess", false)
                                        || TestOldApi(oldApiService.GetValue<int>("Port", 0), oldApiService.GetValue<string>("ClientLogin", null), oldApiService.GetValue<string>("ClientPassword", null), oldApiService.GetValue<string>("WorkerLogin", null), oldApiService.GetValue<string>("WorkerPassword", null)))))
                                    {
                                        AllarenServiceLogger.Log("Terminating app");
                                        try
                                        {
                                            // Clearing process sends this same pass into the start
                                            // branch below, and hasBeenClosed marks it as a
                                            // restart. If Kill fails, process stays set and no
                                            // second instance is started in this pass.
                                            var p = Process.GetProcessById(process.ProcessId);
                                            p.Kill();
                                            process = null;
                                            hasBeenClosed = true;
                                            AllarenServiceLogger.Log("App terminated");
                                        }
                                        catch
                                        {
                                            AllarenServiceLogger.Log("App termination failed");
                                        }
                                    }
                                }
                            }

                            if (process == null)
                            {
                                AllarenServiceLogger.Log("Starting app");
                                var user = new AllarenUser
                                {
                                    Login = profile.AutoLoginUserName,
                                    Password = profile.AutoLoginUserPassword,
                                };
                                var app = AllarenApplication.Run(profile, user, null, true, true);
                                // An instance that has already exited is reported as a failed
                                // start and is not added to StartedProcesses.
                                if (!app.AllarenProcess.HasExited)
                                {
                                    AllarenServiceLogger.Log($"App started PID={app.AllarenProcess.Id}");
                                    lock (StartedProcesses)
                                        StartedProcesses.Add(app.AllarenProcess);
                                    try
                                    {
                                        // "A" marks a start with no prior instance and "B" a
                                        // restart after a kill. Any failure in the address lookups
                                        // or the database logging is swallowed, so it does not
                                        // affect the started instance.
                                        var ab = hasBeenClosed ? "B" : "A";
                                        var localIp = NetHelper.GetLocalIpAddress()?.ToString() ?? "local ip unknown";
                                        var externalIp = NetHelper.GetExternalIpAddress(2)?.ToString() ?? "public ip unknown";
                                        var message = "BotChecker " + ab + ", " + profile.Name + ", " + localIp + ", " + externalIp;
                                        AllarenDatabase.Log(profile, user, message);
                                    }
                                    catch { }
                                }
                                else
                                {
                                    AllarenServiceLogger.Log("Failed to start application");
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // An error for one profile is logged and the loop moves on to the next
                            // profile. The end line below is still logged.
                            AllarenServiceLogger.Log(ex);
                        }
                        AllarenServiceLogger.Log($"{ixProfileNum} - {profiles[ixProfile].Name} - end");
                    }

                    AllarenServiceLogger.Log("Sleeping ...");
                }

                // The interval is clamped to at least one minute, so a zero or negative setting
                // still waits between passes. When Sleep returns false, the loop and ExecuteCore
                // end.
                if (!Sleep(TimeSpan.FromMinutes(Math.Max(1, Config.SynchronizeIntervalInMinutes))))
                    break;
            }
        }

        private static bool TestApi(string address, bool ssl, int port)
        {
            var url = (ssl ? "https" : "http") + "://" + address + ":" + port;

            for (int i = 0; i < 3; i++)
            {
                var g = Guid.NewGuid();
                var t = g.ToString("N");
                var url2 = url + "/Test/Echo";
                AllarenServiceLogger.Log("Testing api at " + url2);
                string r;
                try
                {
                    using var wc = new TimeoutWebClient(10000);
                    wc.Headers[System.Net.HttpRequestHeader.ContentType] = "application/json";
                    r = wc.UploadString(url2, "POST", @"{""Model"":""" + t + @"""}");
                }
                catch
                {
                    Logger.Log(new Exception($"Próba {i + 1}: Usługa API '{url}' nie odpowiada."));
                    AllarenServiceLogger.Log("Testing api at " + url2 + " - failed");
                    continue;
                }
                return r?.Contains(t) == true;
            }

            if (!ApplicationInfo.IsWindowsServiceMode)
            {
                PrintScreenHelper.PrintScreen("botchecker_apinotresponding");
                Logger.Log(new Exception("Usługa API '" + url + "' nie odpowiada. Proces zostanie uruchomiony ponownie."));
            }
            return false;
        }

        /// <summary>
        /// Runs the echo test on a task up to three times and returns true on the first attempt
        /// that completes without error. Timeouts and faults are logged for each attempt. After
        /// three failures, a screenshot and the last error message are logged outside service mode.
        /// </summary>
        private static bool TestOldApi(int port, string clientLogin, string clientPassword, string userLogin, string userPassword)
        {
            Exception lastException = null;

            for (int i = 0; i < 3; i++)
            {
                try
                {
                    var task = Task.Factory.StartNew(() => TestOldApiInner(port, clientLogin, clientPassword, userLogin, userPassword));
                    // Waits at most 15 seconds; a task still running then counts as a failure.
                    if (!task.Wait(TimeSpan.FromSeconds(15)))
                        throw new TimeoutException($"Old API test on port {port} timed out.");
                    if (task.Exception != null)
                        throw task.Exception;
                    return true;
                }
                catch (Exception ex)
                {
                    // Unwraps an AggregateException to its first inner exception, so the log shows
                    // the underlying message.
                    lastException = ex is AggregateException aex && aex.InnerExceptions.Count > 0 ? aex.InnerExceptions[0] : ex;
                    Logger.Log(new Exception($"Próba {i + 1}: Usługa STAREGO API na portcie {port} nie odpowiada: '{lastException.Message}'."));
                    continue;
                }
            }

            if (!ApplicationInfo.IsWindowsServiceMode)
            {
                PrintScreenHelper.PrintScreen("botchecker_oldapinotresponding");
                Logger.Log(new Exception($"Usługa STAREGO API na portcie {port} nie odpowiada: '{lastException?.Message ?? string.Empty}'. Proces zostanie uruchomiony ponownie."));
            }

            return false;
        }

        /// <summary>
        /// Connects to the old API on the local host with the client and worker credentials and
        /// echoes a fresh GUID. A mismatch or any error surfaces as an exception, which TestOldApi
        /// counts as a failed attempt.
        /// </summary>
        private static void TestOldApiInner(int port, string clientLogin, string clientPassword, string userLogin, string userPassword)
        {
            StarterPlatform.EnsureInitialized();
            var context = new Allaren.API.Service("http://127.0.0.1:" + port)
                .CreateSecureContext(new Allaren.API.SecureCredentials(null, null, clientLogin, clientPassword, userLogin, userPassword));
            var t = Guid.NewGuid().ToString("N");
            if (context.Test.Echo(t) != t)
                throw new Exception("Test/Echo nie zwrócił wysłanego tekstu.");
        }

        /// <summary>
        /// Reads an INI-like file lazily. Blank lines are dropped, text from the first ';' is cut
        /// along with trailing whitespace, a "[Name]" line opens a section, and lines before the
        /// first header are ignored. Inside a section, "Port = 8080" becomes Name "Port" and Value
        /// " 8080", keeping the leading space until GetValue trims it. A line without '=' becomes
        /// an argument with a null Value, and a comment-only line becomes an argument with an empty
        /// name.
        /// </summary>
        private static IEnumerable<BotConfigTask> GetBotConfigTasks(string configFileName)
        {
            var lines = File.ReadAllLines(configFileName).Where(x => !string.IsNullOrWhiteSpace(x));
            lines = lines.Select(x =>
            {
                var ix = x.IndexOf(';');
                if (ix < 0)
                    return x.TrimEnd();
                return x.Substring(0, ix).TrimEnd();
            });
            BotConfigTask currentTask = null;
            foreach (var line in lines)
            {
                // Checked after comment removal and trailing whitespace trimming, so "[Api] ; note"
                // is a header.
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // A section is complete once the next header appears, so the previous one is
                    // yielded here.
                    if (currentTask != null)
                        yield return currentTask;

                    currentTask = new()
                    {
                        Name = line.Substring(1, line.Length - 2).Trim(),
                    };
                }
                else if (currentTask != null)
                {
                    var ix = line.IndexOf('=');
                    if (ix == -1)
                        currentTask.Arguments.Add(new()
                        {
                            Name = line,
                        });
                    else
                        currentTask.Arguments.Add(new()
                        {
                            Name = line.Substring(0, ix).Trim(),
                            Value = line.Substring(ix + 1, line.Length - ix - 1),
                        });
                }
            }
            // The last section has no following header, so it is yielded after the loop.
            if (currentTask != null)
                yield return currentTask;
        }

        public override System.Drawing.Image Icon => Resources.Icons.refresh_16x16;

        public override bool AutoStart => Config.AutoStart;

        public override Forms.Page CreateConfigurationPage()
        {
            return new Forms.Pages.Services.BotCheckerPage();
        }

        /// <summary>
        /// Argument lookups compare names case-insensitively under the current culture and take the
        /// first match, so a repeated key keeps its first value.
        /// </summary>
        private class BotConfigTask
        {
            public string Name { get; set; }
            public IList<BotConfigTaskArgument> Arguments { get; } = new List<BotConfigTaskArgument>();

            public bool HasValue(string name)
            {
                var a = Arguments.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.CurrentCultureIgnoreCase));
                // Returns false for a missing argument, for one written without '=', and for a
                // blank value.
                return !string.IsNullOrWhiteSpace(a?.Value);
            }

            public T GetValue<T>(string name, T defaultValue = default)
            {
                var a = Arguments.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.CurrentCultureIgnoreCase));
                var v = a?.Value?.Trim();
                // The value is trimmed before parsing. A missing argument passes null, with
                // defaultValue supplied as the fallback.
                return TBS.DataHelper.TryParseDefault(v, defaultValue);
            }
        }

        private class BotConfigTaskArgument
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }
    }
}
