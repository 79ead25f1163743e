/*
 * Loads plug-in components on first use. The first read of ExportManager scans the assemblies
 * already loaded in the current AppDomain and hands the entry assembly, plus those whose name
 * starts with "Allaren", to the shared ExportComponentManager. It then subscribes to AssemblyLoad
 * so matching assemblies loaded later are handed over too. Initialization runs once, under a lock
 * and guarded by s_initialized.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Threading.Tasks;
using TBS.ComponentModel.Composition;

namespace Allaren
{
    /// <summary>
    /// Lazily loads plug-in components from the entry assembly and from every assembly whose name
    /// starts with "Allaren".
    /// </summary>
    public static class AppComponentsManager
    {
        private static bool s_initialized;
        private static readonly object s_initializeSynchRoot;
        private static readonly ExportComponentManager s_manager;

        /// <summary>
        /// Punkt dostępu do ExportComponentManager
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ExportComponentManager ExportManager
        {
            get
            {
                // Unlocked fast path; Initialize rechecks the flag under the lock, so concurrent
                // first callers load the assemblies only once.
                if (!s_initialized)
                {
                    Initialize();
                }
                return s_manager;
            }
        }

        static AppComponentsManager()
        {
            s_initializeSynchRoot = new object();
            s_manager = new ExportComponentManager();
        }

        private static void Initialize()
        {
            lock (s_initializeSynchRoot)
            {
                if (s_initialized)
                {
                    return;
                }

                Assembly entryAssembly = Assembly.GetEntryAssembly();
                HashSet<Assembly> loadedAssemblies = new HashSet<Assembly>();

                bool loadedAny;
                // Repeats the scan while the previous pass loaded something, because loading
                // components may pull further assemblies into the AppDomain. Assemblies already
                // seen are skipped through loadedAssemblies, so the loop ends once a pass finds
                // nothing new that matches.
                do
                {
                    loadedAny = false;
                    Parallel.ForEach(AppDomain.CurrentDomain.GetAssemblies(), (Assembly assembly) =>
                    {
                        lock (loadedAssemblies)
                        {
                            if (!loadedAssemblies.Add(assembly))
                            {
                                return;//został załadowany już wcześniej
                            }
                        }

                        if (!assembly.GetName().Name.EndsWith(".resources"))
                        {
                            if (IsAllarenAssembly(assembly) || (assembly == entryAssembly))
                            {
                                s_manager.LoadAssembly(assembly);
                                loadedAny = true;
                            }
                        }
                    });//pętla doda pierwsze assemblies, które może wykorzystują różne komponenty i załadują się na żądanie
                } while (loadedAny);

                // Registered after the scan, so an Allaren assembly is handed to the manager as it
                // loads; the entry-assembly check is not repeated here.
                AppDomain.CurrentDomain.AssemblyLoad += (object s, AssemblyLoadEventArgs e) =>
                {
                    if (!e.LoadedAssembly.GetName().Name.EndsWith(".resources") && IsAllarenAssembly(e.LoadedAssembly))
                    {
                        s_manager.LoadAssembly(e.LoadedAssembly);
                    }
                };

                s_initialized = true;
            }
        }

        private static bool IsAllarenAssembly(Assembly assembly)
        {
            return assembly.GetName().Name.StartsWith("Allaren");
        }
    }
}
