/*
 * Runs the starter executable under mono as a child process and checks its command-line modes by
 * exit code, printed output and the files they leave: VERSION, PACK_LOCAL, VINSTALL, UPLOAD_FTP,
 * PACK_FTP and RESTART. xUnit makes a new instance for each test, so every test gets its own
 * random root folder, environment overrides and server list. Run reads m_env and m_readOutput on
 * each call, so a test sets them before the Run they should affect, and they stay in force for
 * every later Run. Tests that need a remote repository call StartRepositoryServers first, which
 * also sets the variables the starter reads. Dispose stops those servers and removes the root.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using GarveNia.Models;
using Xunit;

namespace Allaren.Tests
{
    /// <summary>
    /// The starter's command-line modes, run as users run them: mono Allaren.exe MODE … in a folder, with a
    /// HOME (config folder, Mono registry) and a temp folder of their own.
    /// </summary>
    public class CommandLineTests : IDisposable
    {
        /// <summary>
        /// The version written as the second line of package.info by Folder; AppPackName below must
        /// stay in step with it.
        /// </summary>
        const string AppVersion = "2021-03-15 10:00:00";
        /// <summary>
        /// The pack name the starter builds from the application name and AppVersion: the space
        /// becomes "__" and each colon "..", so "2021-03-15 10:00:00" gives
        /// "2021-03-15__10..00..00".
        /// </summary>
        const string AppPackName = "[allaren_app][2021-03-15__10..00..00]";
        static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Allaren.exe");

        /// <summary>
        /// Created when the instance is constructed, with a random name under the system temp
        /// folder. It is the working directory of every Run, so relative arguments such as "app" or
        /// "repo" resolve here.
        /// </summary>
        readonly string m_root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        /// <summary>
        /// Extra variables for the child. They are applied after HOME and TMPDIR are set, so a test
        /// can override those too.
        /// </summary>
        readonly Dictionary<string, string> m_env = new Dictionary<string, string>();
        readonly List<Process> m_servers = new List<Process>();
        /// <summary>
        /// When false, stdout is not redirected and Run returns null as the output.
        /// </summary>
        bool m_readOutput = true;

        (int Code, string Output) Run(params string[] args)
        {
            // Each argument is wrapped in double quotes, so a value with a space such as
            // "1999-01-01 00:00:00" reaches the starter as one argument. Quotes inside an argument
            // are not escaped.
            var psi = new ProcessStartInfo("mono", "\"" + Exe + "\" " + string.Join(" ", args.Select(x => "\"" + x + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = m_readOutput,
                WorkingDirectory = m_root
            };
            // HOME and TMPDIR point into the root, so the config under ~/.config and the Mono
            // registry under ~/.mono belong to this test alone.
            psi.EnvironmentVariables["HOME"] = Path.Combine(m_root, "home");
            psi.EnvironmentVariables["TMPDIR"] = m_root;
            // Inherited values of these variables are removed so the caller's environment cannot
            // move the config folder or point the starter at real repositories.
            foreach (var name in new[] { "XDG_CONFIG_HOME", GarveNia.ProgramCore.DefaultRepositoryHttpVariable, GarveNia.ProgramCore.DefaultRepositoryFtpVariable })
                psi.EnvironmentVariables.Remove(name);
            foreach (var x in m_env)
                psi.EnvironmentVariables[x.Key] = x.Value;

            using (var process = Process.Start(psi))
            {
                // Output is read to the end before waiting for exit, so a child that fills the
                // pipe is never blocked while the test waits on it.
                var output = m_readOutput ? process.StandardOutput.ReadToEnd() : null;
                // Waits at most 120 seconds for the child to exit.
                Assert.True(process.WaitForExit(120000));
                return (process.ExitCode, output);
            }
        }

        /// <summary>A folder to pack: package.info with the given lines and the application's main file.</summary>
        string Folder(string name, params string[] packageInfo)
        {
            // The folder is made under the root and its full path returned. Tests still pass the
            // bare name to the starter, which resolves it against the working directory.
            var folder = Directory.CreateDirectory(Path.Combine(m_root, name)).FullName;
            File.WriteAllLines(Path.Combine(folder, "package.info"), packageInfo);
            // The main file's content is the folder name, so packs made from different folders
            // differ.
            File.WriteAllText(Path.Combine(folder, "Zalledor.App.exe"), name);
            return folder;
        }

        /// <summary>
        /// Opens a repository index file and returns the FullPath of each item in index order.
        /// Tests compare it with an exact array.
        /// </summary>
        static string[] Index(string repositoryFile)
            => new RepositoryItemSet(repositoryFile).Items.Select(x => x.FullPath).ToArray();

        /// <summary>
        /// Debian's FTP server (python3-pyftpdlib) and a plain HTTP server over the same folder; the starter finds
        /// them through its environment variables, with the path appended. Returns the HTTP address.
        /// </summary>
        string StartRepositoryServers(string folder, string path)
        {
            int ftp = TestPlatform.FreePort(), http = TestPlatform.FreePort();
            // pyftpdlib gets user "user", password "pass", write access (-w) and the folder as
            // root (-d). Each process goes into m_servers so Dispose stops it.
            m_servers.Add(TestPlatform.WaitForPort(Process.Start(new ProcessStartInfo("/usr/bin/python3",
                $"-m pyftpdlib -i 127.0.0.1 -p {ftp} -u user -P pass -w -d \"{folder}\"") { UseShellExecute = false }), ftp));
            m_servers.Add(TestPlatform.WaitForPort(Process.Start(new ProcessStartInfo("/usr/bin/python3",
                $"-m http.server {http} --bind 127.0.0.1 --directory \"{folder}\"") { UseShellExecute = false }), http));
            // The path is appended to both addresses. An empty path points the starter at the
            // server root; "/staging" points it at a subfolder.
            m_env[GarveNia.ProgramCore.DefaultRepositoryFtpVariable] = $"ftp://127.0.0.1:{ftp}{path}";
            m_env[GarveNia.ProgramCore.DefaultRepositoryHttpVariable] = $"http://127.0.0.1:{http}{path}";
            // The HTTP base without the path, from which tests build the item addresses they
            // expect in an index.
            return "http://127.0.0.1:" + http;
        }

        public void Dispose()
        {
            m_servers.ForEach(TestPlatform.Stop);
            // An IOException while deleting the root is ignored.
            try { Directory.Delete(m_root, true); } catch (IOException) { }
        }

        [Fact]
        public void Version_WritesStarterPackageInfo()
        {
            // VERSION writes package.info into the working directory with two lines: "garvenia"
            // and the product version of the executable.
            Assert.Equal(0, Run("VERSION").Code);
            Assert.Equal(new[] { "garvenia", FileVersionInfo.GetVersionInfo(Exe).ProductVersion }, File.ReadAllLines(Path.Combine(m_root, "package.info")));

            File.Delete(Path.Combine(m_root, "package.info"));
            // A directory with the same name makes writing package.info fail. The starter must
            // then exit with 1 and name the file in its output.
            Directory.CreateDirectory(Path.Combine(m_root, "package.info"));
            var (code, output) = Run("VERSION");
            Assert.Equal(1, code);
            Assert.Contains("package.info", output);
        }

        [Fact]
        public void PackLocal_PacksFolderIntoLocalRepositoryAndRegistersIt()
        {
            // package.info lists the application name and then its version.
            Folder("app", "allaren_app", AppVersion);
            // The arguments are the source folder, the repository folder and a channel. The
            // channel shows up as a "[beta]" suffix in the pack's file name.
            Assert.Equal(0, Run("PACK_LOCAL", "app", "repo", "beta").Code);

            var pack = Path.Combine(m_root, "repo", AppPackName + "[beta].vnopack");
            // The pack is an OPC package, so the main file must be a part at the package root.
            using (var package = Package.Open(pack, FileMode.Open, FileAccess.Read))
                Assert.True(package.PartExists(new Uri("/Zalledor.App.exe", UriKind.Relative)));
            // PACK_LOCAL also registers the pack, by its full local path, in the folder's
            // Repository.vnorep index.
            Assert.Equal(new[] { pack }, Index(Path.Combine(m_root, "repo", "Repository.vnorep")));

            // The mode is found in any letter case.
            Assert.Equal(0, Run("pack_local", "app", "repo").Code);

            // Without a repository folder, the starter exits with 1 and prints the message below.
            var (code, output) = Run("PACK_LOCAL", "app");
            Assert.Equal(1, code);
            Assert.Contains("Invalid local directory.", output);
        }

        [Fact]
        public void VInstall_InstallsVersionAndItsPatchesFromConfiguredRepository()
        {
            Folder("app", "allaren_app", AppVersion);
            // A third package.info line, "1", makes this folder patch 1 of the same version.
            // fix.txt is the file only the patch carries.
            File.WriteAllText(Path.Combine(Folder("patch", "allaren_app", AppVersion, "1"), "fix.txt"), "1");
            Assert.Equal(0, Run("PACK_LOCAL", "app", "repo").Code);
            Assert.Equal(0, Run("PACK_LOCAL", "patch", "repo").Code);
            // The user's repositories (Config/Repositories.xml) and data path (the registry, kept in files by Mono).
            var repositories = new RepositorySet(Path.Combine(m_root, "home", ".config", "Allaren", "Config", "Repositories.xml"));
            // The user's repository list points at the local index that both packs were registered
            // in. Commit writes the list to the file.
            repositories.AddNew().FullPath = Path.Combine(m_root, "repo", "Repository.vnorep");
            repositories.Commit();
            // The folder mirrors Mono's file-backed registry layout for the current user.
            // values.xml holds a string value RepositoryDataPath of <root>/data, which is where
            // VINSTALL installs.
            var key = Directory.CreateDirectory(Path.Combine(m_root, "home", ".mono", "registry", "CurrentUser", "software", "zendelor", "allaren")).FullName;
            File.WriteAllText(Path.Combine(key, "values.xml"), $"<values>\n<value name=\"RepositoryDataPath\" type=\"string\">{m_root}/data</value>\n</values>\n");

            var (code, output) = Run("VINSTALL", AppVersion);
            // On failure the output becomes the assertion message.
            Assert.True(code == 0, output);
            Assert.Contains($"Version: {AppVersion}, patch: 1", output);
            // The version is installed into a folder named after the pack under the data path. It
            // holds files from both the base pack and the patch, and patch.info records patch 1.
            var installed = Path.Combine(m_root, "data", AppPackName);
            Assert.True(File.Exists(Path.Combine(installed, "Zalledor.App.exe")) && File.Exists(Path.Combine(installed, "fix.txt")));
            Assert.Equal("1", File.ReadAllText(Path.Combine(installed, "patch.info")));

            // The channel argument is the folder the version is installed into.
            Assert.Equal(0, Run("VINSTALL", AppVersion, "stable").Code);
            // The "stable" argument is resolved against the working directory, so the install
            // lands in <root>/stable.
            Assert.Equal("1", File.ReadAllText(Path.Combine(m_root, "stable", "patch.info")));

            (code, output) = Run("VINSTALL", "1999-01-01 00:00:00");
            // A version absent from every repository ends with exit code 1 and "UserException" in
            // the output.
            Assert.Equal(1, code);
            Assert.Contains("UserException", output);
        }

        [Fact]
        public void UploadFtp_UploadsBuiltPackAndRegistersItInRepositoryIndex()
        {
            // Only served/release holds an index, created empty by CreateNew; the servers publish
            // the whole served folder.
            var release = Directory.CreateDirectory(Path.Combine(m_root, "served", "release")).FullName;
            RepositoryItemSet.CreateNew(Path.Combine(release, "default.vnorep"));
            // The starter's variables end in /staging, a path with no folder behind it.
            var http = StartRepositoryServers(Path.Combine(m_root, "served"), "/staging");
            Folder("app", "allaren_app", AppVersion);
            // Packed into "out" without a channel, so the file name has no channel suffix.
            Assert.Equal(0, Run("PACK_LOCAL", "app", "out").Code);

            // The address pair moves the default repository from /staging to /release.
            Assert.Equal(0, Run("UPLOAD_FTP", "out", "user", "pass", "/staging", "/release").Code);
            var pack = AppPackName + ".vnopack";
            // The uploaded pack must match the local file byte for byte.
            Assert.Equal(File.ReadAllBytes(Path.Combine(m_root, "out", pack)), File.ReadAllBytes(Path.Combine(release, pack)));
            // The index gets the pack's HTTP address under /release, with the /staging part of the
            // configured address replaced.
            Assert.Equal(new[] { http + "/release/" + pack }, Index(Path.Combine(release, "default.vnorep")));

            // With only a user and no password, the starter exits with 1.
            var (code, output) = Run("UPLOAD_FTP", "out", "user");
            Assert.Equal(1, code);
            Assert.Contains("Invalid ftp user password.", output);
        }

        [Fact]
        public void PackFtp_PublishesApplicationPackAndLeavesNextPatchInfo()
        {
            var served = Directory.CreateDirectory(Path.Combine(m_root, "served")).FullName;
            RepositoryItemSet.CreateNew(Path.Combine(served, "default.vnorep"));
            // An empty path points both server variables at the served root, where default.vnorep
            // lives.
            var http = StartRepositoryServers(served, "");
            var app = Folder("app", "allaren_app", AppVersion);
            // A file in a subfolder checks that nested files are packed as parts at their relative
            // paths.
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(app, "bin")).FullName, "a.dll"), "a");

            // The arguments are the folder, the FTP user and the password; the pack is uploaded to
            // the root of the FTP server.
            Assert.Equal(0, Run("PACK_FTP", "app", "user", "pass").Code);
            var pack = AppPackName + ".vnopack";
            using (var package = Package.Open(Path.Combine(served, pack), FileMode.Open, FileAccess.Read))
                Assert.True(package.PartExists(new Uri("/bin/a.dll", UriKind.Relative)));
            // The index records the HTTP address of the uploaded pack at the server root.
            Assert.Equal(new[] { http + "/" + pack }, Index(Path.Combine(served, "default.vnorep")));
            // Only package.info is left, naming the version's next patch.
            Assert.Equal(new[] { Path.Combine(app, "package.info") }, Directory.GetFileSystemEntries(app));
            // package.info is rewritten with patch number 1 appended after the name and version.
            Assert.Equal(new[] { "allaren_app", AppVersion, "1" }, File.ReadAllLines(Path.Combine(app, "package.info")));

            var (code, output) = Run("PACK_FTP");
            // With no arguments at all, the starter exits with 1 and reports an invalid directory.
            Assert.Equal(1, code);
            Assert.Contains("Invalid directory.", output);
        }

        [Fact]
        public void Restart_RelaunchesStarterThroughCmd()
        {
            // Without cmd on the PATH the failure is written to the log.
            m_readOutput = false;
            // Only the system folders are on PATH, so no cmd can be found. The starter still exits
            // with 0 and writes the Process.Start failure to CriticalError.txt under HOME's config
            // folder.
            m_env["PATH"] = "/usr/bin:/bin";
            Assert.Equal(0, Run("RESTART").Code);
            Assert.Contains("Process.Start", File.ReadAllText(Path.Combine(m_root, "home", ".config", "Allaren", "Log", "CriticalError.txt")));

            // A fresh HOME gives the second run an empty registry, so the PID found below comes
            // only from the relaunched starter.
            m_env["HOME"] = Path.Combine(m_root, "home2");
            // The stubs/bin folder, four levels above the test binaries, goes first on PATH so a
            // cmd is found there.
            m_env["PATH"] = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "bin")) + ":/usr/bin:/bin";
            Assert.Equal(0, Run("RESTART").Code);

            // The relaunched starter records its process in the user's registry session key as it starts.
            var session = Path.Combine(m_root, "home2", ".mono", "registry", "CurrentUser", "software", "zendelor", "allaren", "session");
            // Polls every 100 ms, up to 600 times (60 seconds), for a values.xml under the session
            // key with an int PID value. IOException covers a missing folder or a file being
            // written; IndexOutOfRangeException covers a folder with no file yet.
            Match pid = Match.Empty;
            for (int i = 0; i < 600 && !pid.Success; i++)
            {
                Thread.Sleep(100);
                try { pid = Regex.Match(File.ReadAllText(Directory.GetFiles(session, "values.xml", SearchOption.AllDirectories)[0]), @"name=""PID""\s+type=""int"">(\d+)<"); }
                catch (Exception e) when (e is IOException || e is IndexOutOfRangeException) { }
            }
            Assert.True(pid.Success);
            // A PID of 0 is not killed. Any other is ended, and ArgumentException means the
            // process has already gone.
            if (pid.Groups[1].Value != "0")
                try { Process.GetProcessById(int.Parse(pid.Groups[1].Value)).Kill(); } catch (ArgumentException) { }
        }
    }
}
