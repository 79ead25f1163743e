/*
 * Starts the LanlaRo executable (the assembly that holds MainForm) under mono in "update" mode
 * with a source folder, a destination folder and "Allaren.exe". It checks, from the files on disk,
 * that every file in the source, nested ones included, is moved over the destination. Same-named
 * files are overwritten and other destination files are kept. When the destination does not exist,
 * the source is left as it is.
 */
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace Allaren.Tests
{
    public class LanlaRoTests
    {
        static Process Start(params string[] args)
        {
            var exe = typeof(LanlaRo.MainForm).Assembly.Location;
            // The arguments are joined without quotes, so each must be free of spaces; the random
            // temp names used here are.
            return Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args)) { UseShellExecute = false });
        }

        [Fact]
        public void Update_MovesEveryFileOfSourceOverDestination()
        {
            var root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string src = Path.Combine(root, "src"), dst = Path.Combine(root, "dst");
            Directory.CreateDirectory(Path.Combine(src, "sub", "deep"));
            Directory.CreateDirectory(dst);
            File.WriteAllText(Path.Combine(src, "a.txt"), "new a");
            File.WriteAllText(Path.Combine(src, "sub", "deep", "b.txt"), "new b");
            File.WriteAllText(Path.Combine(dst, "a.txt"), "old a");
            File.WriteAllText(Path.Combine(dst, "keep.txt"), "keep");

            using (var process = Start("update", src, dst, "Allaren.exe"))
            {
                // Polls every 100 ms, up to 300 times (30 seconds), until no file is left anywhere
                // under src. Empty folders may remain.
                for (int i = 0; i < 300 && Directory.GetFiles(src, "*", SearchOption.AllDirectories).Length > 0; i++)
                    Thread.Sleep(100);
                // The success message stays on screen until someone closes it.
                Thread.Sleep(1000);
                // The process must still be running, waiting on its message, before the test kills
                // it.
                Assert.False(process.HasExited);
                process.Kill();
            }

            Assert.Empty(Directory.GetFiles(src, "*", SearchOption.AllDirectories));
            Assert.Equal("new a", File.ReadAllText(Path.Combine(dst, "a.txt")));
            Assert.Equal("new b", File.ReadAllText(Path.Combine(dst, "sub", "deep", "b.txt")));
            // keep.txt has no counterpart in the source, so it must be untouched.
            Assert.Equal("keep", File.ReadAllText(Path.Combine(dst, "keep.txt")));
        }

        [Fact]
        public void Update_WithMissingFolder_MovesNothing()
        {
            var src = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            File.WriteAllText(Path.Combine(src, "a.txt"), "a");
            using (var process = Start("update", src, Path.Combine(src, "missing"), "Allaren.exe"))
            {
                // There is nothing to wait for, so the test waits a fixed 3 seconds, kills the
                // process if it is still running, and then checks that the source file is still
                // there.
                Thread.Sleep(3000);
                if (!process.HasExited)
                    process.Kill();
            }
            Assert.True(File.Exists(Path.Combine(src, "a.txt")));
        }
    }
}
