using System.Reflection;

namespace GarveNia
{
    /// <summary>
    /// Dane instancji programu: nazwa produktu, producent, wersja i strona.
    /// </summary>
    public class ApplicationInstanceInfo
    {
        /// <summary>
        /// Nazwa produktu, katalogu danych i klucza rejestru. Stała, bo Allaren.exe i TeldaNix.exe
        /// (usługa) muszą korzystać z tych samych ustawień.
        /// </summary>
        public string MainAssemblyShortName { get { return "Allaren"; } }

        /// <summary>
        /// Atrybuty zestawu, od którego zaczął się proces (Allaren.exe lub TeldaNix.exe).
        /// </summary>
        public AssemblyInfo MainAssembly { get; } = new AssemblyInfo(Assembly.GetEntryAssembly() ?? typeof(ApplicationInstanceInfo).Assembly);

        /// <summary>
        /// Producent (korzeń klucza rejestru); bez atrybutu AssemblyCompany producent domyślnego
        /// repozytorium.
        /// </summary>
        public string Manufacturer
        {
            get { return string.IsNullOrWhiteSpace(MainAssembly.AssemblyCompany) ? "ZENDELOR" : MainAssembly.AssemblyCompany; }
        }

        public string Version { get { return MainAssembly.ProductVersion; } }

        public string Website { get { return "https://support.example"; } }

        /// <summary>
        /// Program aktualizujący (LanlaRo.exe) osadzony w zasobach.
        /// </summary>
        public byte[] GetUpdateApplication()
        {
            return Resources.Files.LanlaRo;
        }

        public class AssemblyInfo
        {
            private readonly Assembly m_assembly;

            public AssemblyInfo(Assembly assembly)
            {
                m_assembly = assembly;
            }

            public string AssemblyCompany { get { return m_assembly.GetCustomAttribute<AssemblyCompanyAttribute>()?.Company; } }

            public string AssemblyCopyright { get { return m_assembly.GetCustomAttribute<AssemblyCopyrightAttribute>()?.Copyright; } }

            /// <summary>
            /// Wersja produktu: informacyjna, w jej braku wersja pliku, a w końcu wersja zestawu.
            /// </summary>
            public string ProductVersion
            {
                get
                {
                    return m_assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion
                        ?? m_assembly.GetCustomAttribute<AssemblyFileVersionAttribute>()?.Version
                        ?? m_assembly.GetName().Version.ToString();
                }
            }
        }
    }
}
