using System;
using System.IO;
using GarveNia.Settings;

namespace GarveNia
{
    /// <summary>
    /// Przygotowanie wspólne dla startera (Allaren.exe) i usługi (TeldaNix.exe).
    /// </summary>
    public static class ProgramCore
    {
        /// <summary>
        /// Zmienne środowiskowe z adresami domyślnego repozytorium (np. http://127.0.0.1:8080 i
        /// ftp://127.0.0.1:2121); bez nich obowiązują adresy producenta.
        /// </summary>
        public const string DefaultRepositoryHttpVariable = "GARVENIA_REPOSITORY_HTTP";
        public const string DefaultRepositoryFtpVariable = "GARVENIA_REPOSITORY_FTP";

        /// <summary>
        /// Ustawia adresy domyślnego repozytorium: folder HTTP, którym zastępowany jest znacznik
        /// %ZENDELOR.DefaultRepository.BaseAddresHTTP%, folder FTP do publikacji paczek i pełny
        /// adres pliku repozytorium.
        /// </summary>
        public static void PrepareDefaultRepositoryAddresses()
        {
            DefaultRepository.BaseAddresHTTP = GetSetting(DefaultRepositoryHttpVariable, "http://repository.example");
            DefaultRepository.BaseAddresFTP = GetSetting(DefaultRepositoryFtpVariable, "ftp://repository.example/public_html");
            // Address is compared with both stored and resolved repository paths, so it is kept
            // as a plain address without the placeholder.
            DefaultRepository.Address = DefaultRepository.BaseAddresHTTP + "/default." + ApplicationInfo.RepositoryFileExtension;
        }

        private static string GetSetting(string variable, string defaultValue)
        {
            string value = Environment.GetEnvironmentVariable(variable);
            return (string.IsNullOrWhiteSpace(value) ? defaultValue : value.Trim()).TrimEnd('/');
        }

        /// <summary>
        /// Tworzy katalogi danych użytkownika i wczytuje jego ustawienia z rejestru.
        /// </summary>
        public static void PrepareSettings()
        {
            Directory.CreateDirectory(ApplicationInfo.ConfigDirectory);
            Directory.CreateDirectory(ApplicationInfo.LogDirectory);
            ApplicationUserConfig.Config.Rollback();
        }
    }
}
