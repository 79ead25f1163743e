/*
 * Writes timestamped diagnostic lines from a service run to one log file per run, appending each
 * line and flushing it at once. Initialize must run first: it fixes the file name under the
 * service's own log folder, and until it succeeds every Log call returns without writing. The
 * writer is opened lazily under a lock and reopened if the file disappears. Suppress and Resume
 * keep a counter that mutes logging while it is above zero. The exception overload feeds both the
 * general Logger and this file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using GarveNia.Forms;

namespace GarveNia.Services
{
    /// <summary>
    /// Loguje (zapisuje) informacji do pliku tekstowego w celu diagnostykilub podglądu przebiegu
    /// procesów uruchamianych w ramach usługi Allaren.
    /// </summary>
    public static class AllarenServiceLogger
    {
        private static string FileName
        {
            get;
            set;
        }

        private static StreamWriter Stream
        {
            get;
            set;
        }

        private static bool Initialized
        {
            get;
            set;
        }

        private static int Suppressed
        {
            get;
            set;
        }

        private static readonly object SynchRoot = new object();

        #region Methods

        /// <summary>
        /// Sends the full exception to the general Logger, then writes only its message to the
        /// service file through the string overload.
        /// </summary>
        public static void Log(Exception ex)
        {
            Logger.Log(ex);
            Log(ex.Message);
        }

        public static void Log(string log)
        {
            // Nothing is written before Initialize has succeeded, while a Suppress call is still
            // unmatched by Resume, or for null or empty text.
            if (!Initialized || Suppressed > 0 || string.IsNullOrEmpty(log)) return;

            log = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss}: {log}";

            // The writer is shared static state, so the lock serializes its creation and every
            // write. Any I/O error is swallowed, so a logging failure never reaches the caller.
            lock (SynchRoot)
            {
                try
                {
                    PrepareStream();
                    Stream.WriteLine(log);
                    Stream.Flush();
                }
                catch { }
            }
        }

        /// <summary>
        /// Joins entries with non-blank values as key=value, separated by tabs. A value containing
        /// whitespace or a quote is wrapped in quotes, with each whitespace char turned into a
        /// space and each quote doubled. For example, ("a","x y") and ("b","1") give a="x y", a
        /// tab, then b=1.
        /// </summary>
        private static string ToString(IList<(string Key, string Value)> map)
        {
            var builder = new StringBuilder();

            foreach (var entry in map)
            {
                var key = entry.Key;
                var value = entry.Value;

                if (string.IsNullOrWhiteSpace(value)) continue; // Jeśli wartość jest pusta to pomijam go.

                if (builder.Length > 0)
                    builder.Append('\t');

                builder.Append(key);
                builder.Append('=');

                if (value.Any(x => char.IsWhiteSpace(x) || x == '"')) //Sprawdzam czy naley zawrzeć w cudzysłów
                {
                    builder.Append('"');
                    foreach (var ch in value)
                    {
                        if (char.IsWhiteSpace(ch))
                            builder.Append(' ');
                        else if (ch == '"')
                            builder.Append("\"\"");
                        else
                            builder.Append(ch);
                    }
                    builder.Append('"');
                }
                else
                {
                    builder.Append(value);
                }
            }

            return builder.ToString();
        }

        private static void PrepareStream()
        {
            // If the log file was deleted while the writer was open, the old writer is dropped so
            // that a fresh file is created at the same path.
            if (Stream != null && !File.Exists(FileName))
            {
                try
                {
                    Stream.Dispose();
                }
                catch
                {
                }
                finally
                {
                    Stream = null;
                }
            }

            if (Stream == null)
            {
                var directory = Path.GetDirectoryName(FileName);
                Directory.CreateDirectory(directory);

                // Append mode keeps earlier lines. Sharing read and delete lets other programs
                // view the file or remove it, and removal is the case handled above.
                Stream = new StreamWriter(File.Open(FileName, FileMode.Append, FileAccess.Write, FileShare.Read | FileShare.Delete));
            }
        }

        #endregion Methods

        /// <summary>
        /// Inicjalizuje nowy wpis w loggerze
        /// </summary>
        public static void Initialize(string serviceName)
        {
            // A second call throws. A failure inside leaves Initialized false, so the logger
            // simply stays silent.
            if (Initialized) throw new InvalidOperationException();

            try
            {
                var logDirectory = Path.Combine(ApplicationInfo.ServicesLogsDirectory, serviceName);
                Directory.CreateDirectory(logDirectory);

                // The timestamp plus a new GUID keeps each run's file name unique, even for two
                // starts within the same second.
                FileName = Path.Combine(logDirectory, $"{DateTime.Now:yyyy-MM-dd HH-mm-ss} {Guid.NewGuid():N}.log");
                Initialized = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Uniemożliwia zapisywaniu logów
        /// </summary>
        internal static void Suppress()
        {
            // Calls nest: every Suppress needs its own Resume before writing starts again.
            Suppressed++;
        }

        /// <summary>
        /// Wznawia zapisywanie logów
        /// </summary>
        internal static void Resume()
        {
            Suppressed--;
        }
    }
}
