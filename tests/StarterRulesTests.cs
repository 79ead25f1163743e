/*
 * Tests the starter's model classes directly, with no window: pack file names, version comparison
 * and ranges, package.info reading, profile and repository sets written to temporary files,
 * registry settings, profile password encryption, command-line quoting, and starting and stopping
 * a service. Each test uses its own temporary folder or its own registry key. The command-line
 * test starts printf to stand for a child process, so that the process's real argument splitting
 * is exercised.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using GarveNia;
using GarveNia.Models;
using GarveNia.Services;
using GarveNia.Settings;
using Microsoft.Win32;
using TBS.Diagnostics;
using Xunit;

namespace Allaren.Tests
{
    /// <summary>The rules the starter's (Allaren.exe, TeldaNix.exe) own classes carry.</summary>
    public class StarterRulesTests
    {
        /// <summary>
        /// Each call creates a new folder under a random name, and the tests leave it in place.
        /// </summary>
        static string NewTempDirectory() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        /// <summary>
        /// The parts are type, version, version-to and flag; the version's space becomes "__" and
        /// each ":" becomes "..".
        /// </summary>
        const string BetaPatchFile = "[allaren_app_patch][2020-01-05__10..30..00][12][beta].vnopack";

        [Fact]
        public void PackFileName_ParsesWithEscapesAndBeta_FormatsBack_AndOnlyPacksParse()
        {
            // The folder part of the path is ignored; only the file name is parsed.
            var name = new RepositoryPackName("/srv/repo/" + BetaPatchFile);
            Assert.Equal(RepositoryPackType.AllarenApplicationPatch, name.Type);
            Assert.Equal("2020-01-05 10:30:00", name.Version);
            Assert.Equal("12", name.VersionTo);
            Assert.True(name.IsBetaVersion);
            Assert.Equal(BetaPatchFile, name.PackNameWithExtension);

            var built = new RepositoryPackName(RepositoryPackType.AllarenApplicationPatch, "2020-01-05 10:30:00", "12");
            built.SetFlags(RepositoryPackFlags.Beta);
            // Setting Beta and then Beta|Critical still formats to the beta-only name, so of these
            // flags only Beta appears in the file name.
            built.SetFlags(RepositoryPackFlags.Beta | RepositoryPackFlags.Critical);
            Assert.Equal(BetaPatchFile, built.PackNameWithExtension);

            // TryParse gives null for a file that is not a .vnopack, for an unknown type and for a
            // pack with no version.
            Assert.NotNull(RepositoryPackName.TryParse("[garvenia][1.2.3].vnopack"));
            Assert.Null(RepositoryPackName.TryParse("/srv/repo/readme.txt"));
            Assert.Null(RepositoryPackName.TryParse("[nieznany][1.0].vnopack"));
            Assert.Null(RepositoryPackName.TryParse("[garvenia].vnopack"));
        }

        [Fact]
        public void PackVersions_CompareAsVersionsThenDates_AndRangesIncludeBothEnds()
        {
            // Versions compare part by part as numbers, so 5.10 is above 5.9 even though "5.10"
            // sorts below "5.9" as a string.
            Assert.True(RepositoryPackName.CompareVersion("5.10", "5.9") > 0);
            Assert.True(RepositoryPackName.CompareVersion("10", "9.5") > 0);
            Assert.True(RepositoryPackName.CompareVersion("2020-01-05 10:30:00", "2019-12-31 23:59:59") > 0);

            // A name with two versions is a range that includes both ends; 4.10 falls outside
            // because its second part, 10, is above 8.
            var range = new RepositoryPackName("[dotnet_runtime][4.5][4.8].vnopack");
            Assert.True(range.IsVersionInRange("4.5"));
            Assert.True(range.IsVersionInRange("4.6.1"));
            Assert.True(range.IsVersionInRange("4.8"));
            Assert.False(range.IsVersionInRange("4.10"));

            // A single version is a range of exactly that version.
            var single = new RepositoryPackName("[garvenia][1.2.0].vnopack");
            Assert.True(single.IsVersionInRange("1.2.0"));
            Assert.False(single.IsVersionInRange("1.2.1"));
        }

        [Fact]
        public void PackageInfo_ApplicationWithVersionToIsItsPatch_UnknownTypeIsRejected()
        {
            var directory = NewTempDirectory();
            var info = Path.Combine(directory, "package.info");

            // The spaces around the type and the blank line are skipped. An application with a
            // number on its third line becomes a patch up to that number, and the Beta flag adds
            // [beta].
            File.WriteAllText(info, "  allaren_app \r\n\r\n2020-01-05 10:30:00\r\n12\r\n");
            Assert.Equal(BetaPatchFile, DefaultRepository.GetPackageInfo(directory, RepositoryPackFlags.Beta).PackNameWithExtension);

            File.WriteAllText(info, "garvenia\n1.2.3\n");
            var starter = DefaultRepository.GetPackageInfo(directory, RepositoryPackFlags.None);
            Assert.Equal("[garvenia][1.2.3]", starter.PackName);
            Assert.False(starter.IsVersionRange);

            File.WriteAllText(info, "nieznany\n1.0\n");
            // An unknown type is rejected with a UserException instead of a null.
            Assert.Throws<UserException>(() => DefaultRepository.GetPackageInfo(directory, RepositoryPackFlags.None));
        }

        [Fact]
        public void ProfileSet_RoundTrip_DropsRemoved_RenumbersAndUpgradesLegacyPasswords()
        {
            // The Config folder does not exist yet; reading the set back below shows that Commit
            // wrote the file there.
            var file = Path.Combine(NewTempDirectory(), "Config", "Profiles.xml");
            var set = new ProfileSet(file);
            var office = set.AddNew();
            office.Name = "Biuro";
            office.DatabaseAddress = "db.local";
            office.DatabaseName = "allaren";
            office.DatabaseUser = "admin";
            office.DatabasePassword = "tajne";
            office.AutoLoginUserPassword = "haslo";
            var removed = set.AddNew();
            removed.Name = "Magazyn";
            var legacy = set.AddNew();
            legacy.Name = "Stary";
            // The legacy profile stores its password encrypted without the connection data and its
            // auto-login password in plain text.
            legacy.EncryptedDatabasePassword = CryptographyHelper.Encrypt("stare");
            legacy.PasswordDependentOnData = false;
            legacy.PlainAutoLoginUserPassword = "haslo";
            // Removed before Commit, so it is never written and the remaining two get IDs 0 and 1.
            set.Remove(removed);
            set.Commit();
            // A set committed without reading its items keeps what the file holds.
            new ProfileSet(file).Commit();

            var loaded = new ProfileSet(file).Items.ToList();
            Assert.Equal(new[] { "Biuro", "Stary" }, loaded.Select(x => x.Name));
            Assert.Equal(new[] { 0, 1 }, loaded.Select(x => x.ID));
            Assert.Equal(new[] { "tajne", "stare" }, loaded.Select(x => x.DatabasePassword));
            // Loading rewrote the legacy password into the data-dependent form.
            Assert.All(XMLDataFileSerializer<Profile[]>.Load(file), x => Assert.True(x.PasswordDependentOnData));
            Assert.Contains("profile_random_id", File.ReadAllText(file));
            // The auto-login password is stored encrypted too, an older plain one once loaded.
            Assert.All(loaded, x => Assert.Equal("haslo", x.AutoLoginUserPassword));
            // No profile's auto-login password is stored in plain text any more, including the one
            // that was plain before loading.
            Assert.DoesNotContain("haslo", File.ReadAllText(file));
        }

        [Fact]
        public void RepositorySet_CommitKeepsOneEntryPerResolvedPath()
        {
            var file = Path.Combine(NewTempDirectory(), "Repositories.xml");
            var set = new RepositorySet(file);
            var local = set.AddNew();
            // The relative and the absolute path of the local repository resolve to the same
            // place, so Commit keeps one entry: the first, with its relative path.
            local.FullPath = ApplicationInfo.LocalRepository.RelativeRepositoryPath;
            local.Priority = 1;
            set.AddNew().FullPath = ApplicationInfo.LocalRepository.RepositoryPath;
            var remote = set.AddNew();
            remote.FullPath = "http://127.0.0.1/repo/default.vnorep";
            set.Commit();

            var loaded = new RepositorySet(file).ItemsByPriority.Select(x => x.FullPath);
            // ItemsByPriority lists the remote entry before the local one with priority 1.
            Assert.Equal(new[] { remote.FullPath, local.FullPath }, loaded);
        }

        /// <summary>
        /// The user settings under a key of their own: Mono reads HOME once at start, so the registry
        /// cannot be moved to a temporary folder from here; the key is deleted afterwards.
        /// </summary>
        class ScratchUserConfig : ApplicationUserConfig
        {
            /// <summary>
            /// Static and random, so each test run writes under its own key, which the finally
            /// block removes.
            /// </summary>
            public static readonly string Name = "Allaren.Tests." + Guid.NewGuid().ToString("N");

            protected override string GetRegistryKey() => Path.Combine(@"HKEY_CURRENT_USER\SOFTWARE", Name);
        }

        [Fact]
        public void UserConfig_RegistryRoundTrip_KeepsDefaultsOfAbsentValues_AndRollbackDiscardsChanges()
        {
            // RepositoryDataPath is null, and after loading it reads as DefaultRepositoryData, so
            // an absent value keeps its default.
            var saved = new ScratchUserConfig { PagePanelColor = Color.FromArgb(10, 20, 30), DefaultTimeout = 1234, UserRole = "serwis", NotUseTrayMode = true, RepositoryDataPath = null };
            bool committed = false;
            saved.Commited += (s, e) => committed = true;
            try
            {
                saved.Commit();
                var loaded = new ScratchUserConfig();
                // Rollback on a new instance reads the stored values from the registry.
                loaded.Rollback();

                Assert.True(committed);
                Assert.Equal(saved.PagePanelColor.ToArgb(), loaded.PagePanelColor.ToArgb());
                Assert.Equal(1234, loaded.DefaultTimeout);
                Assert.Equal("serwis", loaded.UserRole);
                Assert.True(loaded.NotUseTrayMode);
                Assert.False(loaded.NotUseAutoPatchInstal);
                Assert.Equal(ApplicationInfo.DefaultRepositoryData, loaded.RepositoryDataPath);

                // Rollback discards the unsaved change by reading the stored value again.
                loaded.DefaultTimeout = 1;
                loaded.Rollback();
                Assert.Equal(1234, loaded.DefaultTimeout);
            }
            finally
            {
                // The false argument makes a missing key no error, for example when Commit failed
                // before creating it.
                Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\" + ScratchUserConfig.Name, false);
            }
        }

        [Fact]
        public void ProfilePassword_IsBoundToConnectionData_AndUndecryptableDataGivesEmpty()
        {
            var profile = new Profile { Name = "Biuro", DatabaseAddress = "db.local", DatabaseName = "allaren", DatabaseUser = "admin" };
            profile.DatabasePassword = "zażółć hasło";
            Assert.Equal("zażółć hasło", profile.DatabasePassword);
            // Encrypting the same text twice gives different results.
            Assert.NotEqual(CryptographyHelper.Encrypt("zażółć hasło"), CryptographyHelper.Encrypt("zażółć hasło"));

            // The password is encrypted together with the connection data, so once the database
            // name changes it no longer decrypts and reads as empty.
            profile.DatabaseName = "inna";
            Assert.Equal(string.Empty, profile.DatabasePassword);

            // Text that is not Base64, and bytes that are not a valid ciphertext, both give an
            // empty string instead of an exception.
            Assert.Equal(string.Empty, CryptographyHelper.Decrypt("%%%"));
            Assert.Equal(string.Empty, CryptographyHelper.Decrypt(Convert.ToBase64String(new byte[20])));
            // ToMD5 returns the hash as uppercase hex.
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", CryptographyHelper.ToMD5("abc"));
        }

        [Fact]
        public void CommandLine_PassedToAChildProcess_ParsesBackToTheSameValues()
        {
            var args = new CommandLineArgumentCollection();
            // Values with quotes, spaces, non-ASCII letters, slashes and the + and = signs test
            // the quoting; taskbar is a switch with no value.
            args.Add("vprofile", "Biuro \"Główne\"");
            args.Add("dbhost", "db.local:5432");
            args.Add("vpass", "//Ab+c=");
            args.Add("taskbar");

            // printf stands for the started program: it prints every argument it receives on a line.
            var start = new ProcessStartInfo("printf", "\"%s\\n\" " + args.GetAsCommandLine()) { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 };
            string[] received;
            using (var process = Process.Start(start))
            {
                received = process.StandardOutput.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                process.WaitForExit();
            }

            var parsed = new CommandLineArgumentCollection(received, false);
            // The lookup is by "VProfile" for a name added as "vprofile", so names match
            // regardless of case.
            Assert.True(parsed.TryGetFirstValue("VProfile", out var profile));
            Assert.Equal("Biuro \"Główne\"", profile);
            Assert.True(parsed.TryGetFirstValue("dbhost", out var host));
            Assert.Equal("db.local:5432", host);
            Assert.True(parsed.TryGetFirstValue("vpass", out var password));
            Assert.Equal("//Ab+c=", password);
            Assert.True(parsed.TryGetFirstValue("taskbar", out var taskbar));
            // A switch is found but has a null value, and a name never added gives false.
            Assert.Null(taskbar);
            Assert.False(parsed.TryGetFirstValue("s", out _));
        }

        [Fact]
        public void TeldaNixService_StartsStopsAndStartsAgain()
        {
            var service = new RepositorySynchronizationService();
            // Nothing to synchronise: every round of the loop only sleeps.
            service.Config.RepositoryPath = null;
            var stopped = new ManualResetEventSlim();
            service.Stopped += (s, e) => stopped.Set();

            service.Start();
            // ThreadId becomes non-zero once the loop's thread is running, so Stop is called only
            // after the service has really started.
            Assert.True(SpinWait.SpinUntil(() => service.ThreadId != 0, 5000));
            Assert.True(service.IsRunning);
            service.Stop();
            Assert.True(stopped.Wait(5000));
            Assert.False(service.IsRunning);
            // After stopping, ThreadId is back at 0 and the same object can be started again.
            Assert.Equal(0, service.ThreadId);

            // The event is reset so that the second stop is seen on its own and not through the
            // first one.
            stopped.Reset();
            service.Start();
            Assert.True(SpinWait.SpinUntil(() => service.ThreadId != 0, 5000));
            // As TeldaNix.exe's service runner stops it: the call returns once the loop has ended.
            service.Stop(withException: true);
            Assert.True(stopped.IsSet);
            Assert.False(service.IsRunning);
        }
    }
}
