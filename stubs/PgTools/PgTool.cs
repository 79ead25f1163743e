// Stand-in for the Windows PostgreSQL client tools of a psql_tools pack (pg_dump.exe, pg_restore.exe): one
// small program that takes its role from its file name and runs Debian's tool of that name from the folder
// written in bin.path beside it, with the same arguments, console and exit code.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

static class PgTool
{
    static int Main(string[] args)
    {
        var self = typeof(PgTool).Assembly.Location;
        var bin = File.ReadAllText(Path.Combine(Path.GetDirectoryName(self), "bin.path")).Trim();
        var tool = Path.Combine(bin, Path.GetFileNameWithoutExtension(self));
        var arguments = string.Join(" ", args.Select(a => "'" + a.Replace("'", "'\\''") + "'"));
        using (var process = Process.Start(new ProcessStartInfo(tool, arguments) { UseShellExecute = false }))
        {
            process.WaitForExit();
            return process.ExitCode;
        }
    }
}
