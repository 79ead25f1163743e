using System;
using System.Diagnostics;
using System.IO;

namespace GarveNia
{
    /// <summary>
    /// Ogranicza liczbę jednocześnie działających instancji programu w obrębie poziomu
    /// (użytkownika, sesji lub komputera).
    /// </summary>
    /// <remarks>
    /// Each instance slot is a byte-range lock on a file in the temp folder. Unlike a named Mutex,
    /// which Mono keeps inside one process, the lock holds across processes on Windows and Linux,
    /// and the system drops it when the holder ends, even after a crash.
    /// </remarks>
    public sealed class SingleApplicationInstance : IDisposable
    {
        private FileStream m_lock;

        /// <summary>
        /// True, gdy ta instancja zajęła jedno z dozwolonych miejsc i może działać.
        /// </summary>
        public bool HasHandle { get { return m_lock != null; } }

        /// <param name="level">Zakres, w którym liczone są instancje.</param>
        /// <param name="maxInstances">Liczba instancji dozwolonych w tym zakresie.</param>
        public SingleApplicationInstance(SingleApplicationInstanceLevel level, int maxInstances)
        {
            string scope = level switch
            {
                SingleApplicationInstanceLevel.PerUser => Environment.UserDomainName + "_" + Environment.UserName,
                SingleApplicationInstanceLevel.Local => "session" + Process.GetCurrentProcess().SessionId,
                _ => "global"
            };

            for (int i = 0; i < maxInstances && m_lock == null; i++)
                m_lock = TryLock(Path.Combine(Path.GetTempPath(), string.Format("{0}_{1}_{2}.lock", ApplicationInfo.ProcessName, scope, i)));
        }

        private static FileStream TryLock(string path)
        {
            FileStream stream = null;
            try
            {
                stream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite | FileShare.Delete);
                stream.Lock(0, 1);
                return stream;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                // Held by another instance, or created by another user at the global level.
                stream?.Dispose();
                return null;
            }
        }

        public void Dispose()
        {
            m_lock?.Dispose();
            m_lock = null;
        }
    }
}
