namespace GarveNia.Resources {
    using System;


    /// <summary>
    ///   Klasa zasobu wymagająca określenia typu do wyszukiwania zlokalizowanych ciągów itd.
    /// </summary>
    // Ta klasa została automatycznie wygenerowana przez klasę StronglyTypedResourceBuilder
    // za pomocą narzędzia takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć składową, edytuj plik ResX, a następnie ponownie uruchom ResGen
    // z opcją /str lub ponownie utwórz projekt programu VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ExceptionNames {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ExceptionNames() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie klasy ResourceManager używanej przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GarveNia.ResourcesClasses.ExceptionNames", typeof(ExceptionNames).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków przeszukiwania zasobów za pomocą tej silnie typizowanej klasy zasobu.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nie odnaleziono żadnej wersji programu systemu Allaren..
        /// </summary>
        public static string AnyAllarenVersionNotFoundException {
            get {
                return ResourceManager.GetString("AnyAllarenVersionNotFoundException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Błędne dane autoryzacji..
        /// </summary>
        public static string AuthorizationException {
            get {
                return ResourceManager.GetString("AuthorizationException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Zastosowanie polecenia &quot;pg_restore&quot; jest możliwe wyłącznie na pustej bazie danych.\r\nUtwórz nową bazę danych, a następnie ponów operację..
        /// </summary>
        public static string CanNotRestoreOnNotEmptyDBException {
            get {
                return ResourceManager.GetString("CanNotRestoreOnNotEmptyDBException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Operacja jest niemożliwa do wykonania podczas pobierania pliku..
        /// </summary>
        public static string CanNotUpdateDuringDownloadingFileException {
            get {
                return ResourceManager.GetString("CanNotUpdateDuringDownloadingFileException", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Podczas sprawdzania oparchowania exception.
        /// </summary>
        public static string CheckingAndInstallingPatchException
        {
            get
            {
                return ResourceManager.GetString("CheckingAndInstallingPatchException", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nie udało się utworzyć katalogu {0}..
        /// </summary>
        public static string CreateDirectoryExceptionF {
            get {
                return ResourceManager.GetString("CreateDirectoryExceptionF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nie udało się połączyć z bazą danych..
        /// </summary>
        public static string DatabaseConnectException {
            get {
                return ResourceManager.GetString("DatabaseConnectException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Wystąpił błąd podczas inicjalizowania bazy danych:\r\n{0}.
        /// </summary>
        public static string DatabaseInitalizationProcesExceptionF {
            get {
                return ResourceManager.GetString("DatabaseInitalizationProcesExceptionF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Wskazana baza danych nie istnieje..
        /// </summary>
        public static string DatabaseNotExistsException {
            get {
                return ResourceManager.GetString("DatabaseNotExistsException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Podczas aktualizacji bazy danych wystąpiły nieobsługiwane błędy:\r\n{0}.
        /// </summary>
        public static string DatabaseUpdateProcessExceptionF {
            get {
                return ResourceManager.GetString("DatabaseUpdateProcessExceptionF", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: DBServiceUnableToTerinateConnection.
        /// </summary>
        public static string DBServiceUnableToTerinateConnection
        {
            get
            {
                return ResourceManager.GetString("DBServiceUnableToTerinateConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Wskazany katalog nie istnieje..
        /// </summary>
        public static string DirectoryNotExistsException {
            get {
                return ResourceManager.GetString("DirectoryNotExistsException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Wskazany katalog nie zawiera żadnych plików..
        /// </summary>
        public static string EmptyDirectoryException {
            get {
                return ResourceManager.GetString("EmptyDirectoryException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Na liście znajduje się co najmniej jeden profil. Dodaj profil..
        /// </summary>
        public static string EmptyProfileListException {
            get {
                return ResourceManager.GetString("EmptyProfileListException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Brak zdefiniowanych repozytoriów..
        /// </summary>
        public static string EmptyRepositoryListException {
            get {
                return ResourceManager.GetString("EmptyRepositoryListException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Wystąpił błąd podczas próby wypakowania pliku binrarnego.
        /// </summary>
        public static string ExtractFileException {
            get {
                return ResourceManager.GetString("ExtractFileException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Wystąpił błąd podczas wypakowywania pliku aktualizacji..
        /// </summary>
        public static string ExtractPackException {
            get {
                return ResourceManager.GetString("ExtractPackException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nazwa pliku jest nieprawidłowa..
        /// </summary>
        public static string FileNameException {
            get {
                return ResourceManager.GetString("FileNameException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Plik nie istnieje..
        /// </summary>
        public static string FileNotExistsException {
            get {
                return ResourceManager.GetString("FileNotExistsException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nie odnaleziono pliku &quot;{0}&quot;.
        /// </summary>
        public static string FileNotFounExceptionF {
            get {
                return ResourceManager.GetString("FileNotFounExceptionF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Błąd inicjalizacji bazy danych.
        /// </summary>
        public static string InitalizingDatabaseException {
            get {
                return ResourceManager.GetString("InitalizingDatabaseException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Instalacja programu nie została zakończna pomyślnie..
        /// </summary>
        public static string InstallationException {
            get {
                return ResourceManager.GetString("InstallationException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nie prawidłowy format pliku tłumaczenia..
        /// </summary>
        public static string InvaildTranslationFormatException {
            get {
                return ResourceManager.GetString("InvaildTranslationFormatException", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nieprawidłowy format pliku, dopuszczlany format to .pak.
        /// </summary>
        public static string InvalidPackFormatException
        {
            get
            {
                return ResourceManager.GetString("InvalidPackFormatException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Wskazany plik &quot;{0}&quot; jest niepoprawnym plikiem paczki instalacyjnej..
        /// </summary>
        public static string InvalidPackTypeExceptionF {
            get {
                return ResourceManager.GetString("InvalidPackTypeExceptionF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Hasło nie poprawne..
        /// </summary>
        public static string InvalidPasswordException {
            get {
                return ResourceManager.GetString("InvalidPasswordException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Zwrócony został nieprawidłowy format danych..
        /// </summary>
        public static string InvalidServerResponseException {
            get {
                return ResourceManager.GetString("InvalidServerResponseException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nazwa użytkownika lub hasło jest nieprawidłowe..
        /// </summary>
        public static string InvalidUserDataException {
            get {
                return ResourceManager.GetString("InvalidUserDataException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nie udało się zamknąć procesu &quot;{0}&quot;, ID: &quot;{1}&quot;. Zamknij proces ręcznie przez menadżer zadań..
        /// </summary>
        public static string KillProcessException {
            get {
                return ResourceManager.GetString("KillProcessException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nie odnaleziono nowszej wersji programu &quot;GarveNia&quot;..
        /// </summary>
        public static string NewGarveNiaVersionNotFounException {
            get {
                return ResourceManager.GetString("NewGarveNiaVersionNotFounException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nie odnaleziono kolejnej wersji systemu Allaren..
        /// </summary>
        public static string NewAllarenVersionNotFoundException {
            get {
                return ResourceManager.GetString("NewAllarenVersionNotFoundException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Brak uprawnień do zapisu na pulpicie..
        /// </summary>
        public static string NoDesktopPermission {
            get {
                return ResourceManager.GetString("NoDesktopPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Brak połączenia z internetem..
        /// </summary>
        public static string NoInternetAccessException {
            get {
                return ResourceManager.GetString("NoInternetAccessException", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nie odnaleziono katalogu PostgreSQL w tym systemie.
        /// </summary>
        public static string NoPostgreSQLDirectoryException
        {
            get
            {
                return ResourceManager.GetString("NoPostgreSQLDirectoryException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nie odnaleziono numeru wersji PDB..
        /// </summary>
        public static string NotFoundPDBVersionException {
            get {
                return ResourceManager.GetString("NotFoundPDBVersionException", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nie odnaleziono programu PostgreSQL „{0}”.
        /// </summary>
        public static string NotFoundPostgreSQLProgramExceptionF
        {
            get
            {
                return ResourceManager.GetString("NotFoundPostgreSQLProgramExceptionF", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Metoda lub operacja nie są zaimplementowane..
        /// </summary>
        public static string NotImplementedException {
            get {
                return ResourceManager.GetString("NotImplementedException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nie podłączony żaden telefon..
        /// </summary>
        public static string NoAllarenPhoneException {
            get {
                return ResourceManager.GetString("NoAllarenPhoneException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Operacja zakończona niepowodzeniem..
        /// </summary>
        public static string OperationException {
            get {
                return ResourceManager.GetString("OperationException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Operacja zakończyła się nieoczekiwanym kodem powrotu &quot;{0}&quot;..
        /// </summary>
        public static string ProcessCodeExceptionF {
            get {
                return ResourceManager.GetString("ProcessCodeExceptionF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Brak wymaganych uprawień.
        /// </summary>
        public static string ProfileAuthorizationException {
            get {
                return ResourceManager.GetString("ProfileAuthorizationException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Profil &quot;{0}&quot; nie istnieje..
        /// </summary>
        public static string ProfileToImportNotFoundException {
            get {
                return ResourceManager.GetString("ProfileToImportNotFoundException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nie odnaleziono wersji systemu Allaren..
        /// </summary>
        public static string SupportedAllarenVersionNotFoundException {
            get {
                return ResourceManager.GetString("SupportedAllarenVersionNotFoundException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Upłynał czas oczekiwania ({0}s).
        /// </summary>
        public static string TimoutExceptionF {
            get {
                return ResourceManager.GetString("TimoutExceptionF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nie można utworzyć pustego projektu..
        /// </summary>
        public static string TranslationProjectIsEmptyException {
            get {
                return ResourceManager.GetString("TranslationProjectIsEmptyException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nie można odebrać tłumaczenia, zasób jest tylko do odczytu..
        /// </summary>
        public static string TranslationRemoveException {
            get {
                return ResourceManager.GetString("TranslationRemoveException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nie udało się uruchomić procesu..
        /// </summary>
        public static string UnableToStartProcessException {
            get {
                return ResourceManager.GetString("UnableToStartProcessException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Operacja deinstalacji &quot;{0}&quot; zakończyła się niepowodzeniem..
        /// </summary>
        public static string UnistallPackExceptionF {
            get {
                return ResourceManager.GetString("UnistallPackExceptionF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nieznany typ pliku instalacyjnego &quot;{0}&quot;..
        /// </summary>
        public static string UnkonwnDownloadFileExceptionF {
            get {
                return ResourceManager.GetString("UnkonwnDownloadFileExceptionF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nie można wykonać operacji ponieważ z bazą danych jest połączony przynajmniej jeden użytkownik..
        /// </summary>
        public static string UsersConnectedToDatabaseExceptionF {
            get {
                return ResourceManager.GetString("UsersConnectedToDatabaseExceptionF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Operacja nie może być zakończona ponieważ nie podano jednej z wymaganych wartości..
        /// </summary>
        public static string ValueCanNotBeNullOrEmptyException {
            get {
                return ResourceManager.GetString("ValueCanNotBeNullOrEmptyException", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nie znaleziono paczki instalacyjnej ALLAREN.
        /// </summary>
        public static string AllarenApplicationPackNotFoundException
        {
            get
            {
                return ResourceManager.GetString("AllarenApplicationPackNotFoundException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Wersja &quot;{0}&quot; aplikacji Allaren Aplikacji Serwerowej nie została odnaleziona w wybranym repozytorium..
        /// </summary>
        public static string AllarenApplicationVersionNotFoundInRepositoryExceptionF {
            get {
                return ResourceManager.GetString("AllarenApplicationVersionNotFoundInRepositoryExceptionF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Załadowana wersja bazy danych nie jest obsługiwana przez instalator..
        /// </summary>
        public static string AllarenDatabaseVersionNotSupportedException {
            get {
                return ResourceManager.GetString("AllarenDatabaseVersionNotSupportedException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Allaren nie jest zainstalowane na tym komputerze..
        /// </summary>
        public static string AllarenNotInstalledException {
            get {
                return ResourceManager.GetString("AllarenNotInstalledException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nie odnaleziono systemu Allaren w bazie danych..
        /// </summary>
        public static string AllarenNotInstalledInDatabaseException {
            get {
                return ResourceManager.GetString("AllarenNotInstalledInDatabaseException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nie odnaleziono systemu Allaren w bazie danych &quot;{0}&quot; na serwerze &quot;{1}&quot;..
        /// </summary>
        public static string AllarenNotInstalledInDatabaseFullException {
            get {
                return ResourceManager.GetString("AllarenNotInstalledInDatabaseFullException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Wersja PDB &quot;{0}&quot; została już zainstalowana..
        /// </summary>
        public static string AllarenPDBVersionAlreadyInstalledException {
            get {
                return ResourceManager.GetString("AllarenPDBVersionAlreadyInstalledException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nie odnaleziono metody uruchomienia .exe..
        /// </summary>
        public static string AllarenRuningIsAlreadyRuningException {
            get {
                return ResourceManager.GetString("AllarenRuningIsAlreadyRuningException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Wersja programu Allaren &quot;{0}&quot; nie jest zainstalowana..
        /// </summary>
        public static string AllarenVersionNotFoundException {
            get {
                return ResourceManager.GetString("AllarenVersionNotFoundException", resourceCulture);
            }
        }
    }
}
