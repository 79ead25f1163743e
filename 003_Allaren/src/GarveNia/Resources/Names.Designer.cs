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
    public class Names {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Names() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie klasy ResourceManager używanej przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GarveNia.ResourcesClasses.Names", typeof(Names).Assembly);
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
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Dodaj profil.
        /// </summary>
        public static string AddProfile {
            get {
                return ResourceManager.GetString("AddProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Do tworzenia struktury i odtwarzania bazy danych wystarczy zalogowanie danymi profilu. Aktualizacja, kopia zapasowa i reindeksacja wymagają zalogowania jako użytkownik systemu Allaren z uprawnieniami do aktualizacji bazy danych..
        /// </summary>
        public static string AdministrationLoginTip {
            get {
                return ResourceManager.GetString("AdministrationLoginTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Administracja.
        /// </summary>
        public static string AdministrationPageName {
            get {
                return ResourceManager.GetString("AdministrationPageName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Zalogowany użytkownik nie ma uprawnień do aktualizacji bazy danych systemu Allaren..
        /// </summary>
        public static string AllarenCantUpdateTip {
            get {
                return ResourceManager.GetString("AllarenCantUpdateTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Konfiguracja programu zakończona pomyślnie..
        /// </summary>
        public static string AllarenConfigInitalizationSucceed {
            get {
                return ResourceManager.GetString("AllarenConfigInitalizationSucceed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Kreator konfiguracji.
        /// </summary>
        public static string AllarenConfigInitalzierName {
            get {
                return ResourceManager.GetString("AllarenConfigInitalzierName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Operacja wymaga zalogowania jako użytkownik systemu Allaren..
        /// </summary>
        public static string AllarenNotAllarenAuthorizeTip {
            get {
                return ResourceManager.GetString("AllarenNotAllarenAuthorizeTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Uwaga.
        /// </summary>
        public static string Attention {
            get {
                return ResourceManager.GetString("Attention", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Automatyczne logowanie.
        /// </summary>
        public static string AutoLogin {
            get {
                return ResourceManager.GetString("AutoLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Wstecz.
        /// </summary>
        public static string Back {
            get {
                return ResourceManager.GetString("Back", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Kontrola botów.
        /// </summary>
        public static string BotChecker {
            get {
                return ResourceManager.GetString("BotChecker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Jednocześnie można pobierać tylko jeden plik..
        /// </summary>
        public static string CanDownloadOnlyOneFileAtTheTime {
            get {
                return ResourceManager.GetString("CanDownloadOnlyOneFileAtTheTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Trwa przerywanie operacji....
        /// </summary>
        public static string CancellationPending {
            get {
                return ResourceManager.GetString("CancellationPending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Sprawdzanie....
        /// </summary>
        public static string Checking {
            get {
                return ResourceManager.GetString("Checking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Sprawdzanie wersji bazy danych.
        /// </summary>
        public static string CheckingDatabaseVersion {
            get {
                return ResourceManager.GetString("CheckingDatabaseVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Sprawdzanie instalacji systemu Allaren w bazie danych.
        /// </summary>
        public static string CheckingForDatabaseAllarenInstalation {
            get {
                return ResourceManager.GetString("CheckingForDatabaseAllarenInstalation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Sprawdzanie możliwości instalacji poprawek.
        /// </summary>
        public static string CheckingIfCanInstallPathc {
            get {
                return ResourceManager.GetString("CheckingIfCanInstallPathc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Sprawdzanie i aktualizacja przeglądarki logów.
        /// </summary>
        public static string CheckingUpdatingAllarenLogViewer {
            get {
                return ResourceManager.GetString("CheckingUpdatingAllarenLogViewer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Sprawdzanie i aktualizacja poprawek systemu Allaren.
        /// </summary>
        public static string CheckingUpdatingAllarenPatchVersion {
            get {
                return ResourceManager.GetString("CheckingUpdatingAllarenPatchVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Sprawdzanie i aktualizacja terminala.
        /// </summary>
        public static string CheckingUpdatingAllarenTerminal {
            get {
                return ResourceManager.GetString("CheckingUpdatingAllarenTerminal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Sprawdzanie i aktualizacja pakietu językowego.
        /// </summary>
        public static string CheckingUpdatingLanguagePatch {
            get {
                return ResourceManager.GetString("CheckingUpdatingLanguagePatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Łączenie z bazą danych.
        /// </summary>
        public static string ConnectiongToDatabase {
            get {
                return ResourceManager.GetString("ConnectiongToDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Tworzenie bazy danych.
        /// </summary>
        public static string CreatingDatabase {
            get {
                return ResourceManager.GetString("CreatingDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Tworzenie kopii zapasowej bazy danych.
        /// </summary>
        public static string CreatingDatabaseBackup {
            get {
                return ResourceManager.GetString("CreatingDatabaseBackup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Kopia zapasowa bazy danych została utworzona..
        /// </summary>
        public static string CreatingDatabaseBackupSucceed {
            get {
                return ResourceManager.GetString("CreatingDatabaseBackupSucceed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Restart bazy danych został zaplanowany..
        /// </summary>
        public static string DBRestartScheduled {
            get {
                return ResourceManager.GetString("DBRestartScheduled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Baza danych została odblokowana..
        /// </summary>
        public static string DBUnlockSuccess {
            get {
                return ResourceManager.GetString("DBUnlockSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Adres IP w DNS został zmieniony..
        /// </summary>
        public static string DNSIPChanged {
            get {
                return ResourceManager.GetString("DNSIPChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Przywróć domyślną lokalizację danych programu.
        /// </summary>
        public static string DefaultProgramDataLocation {
            get {
                return ResourceManager.GetString("DefaultProgramDataLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Rozłączono z bazą danych profilu &quot;{0}&quot;..
        /// </summary>
        public static string DisconectedWithF {
            get {
                return ResourceManager.GetString("DisconectedWithF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Pobieranie danych....
        /// </summary>
        public static string DownloadingData {
            get {
                return ResourceManager.GetString("DownloadingData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Pobieranie pliku:{0}.
        /// </summary>
        public static string DownloadingFile {
            get {
                return ResourceManager.GetString("DownloadingFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Pobieranie repozytorium....
        /// </summary>
        public static string DownloadingRepository {
            get {
                return ResourceManager.GetString("DownloadingRepository", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Edytuj profil.
        /// </summary>
        public static string EditProfile {
            get {
                return ResourceManager.GetString("EditProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Dziennik błędów.
        /// </summary>
        public static string ErrorLogs {
            get {
                return ResourceManager.GetString("ErrorLogs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Eksportuj profile.
        /// </summary>
        public static string ExportProfiles {
            get {
                return ResourceManager.GetString("ExportProfiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Eksportuj repozytoria.
        /// </summary>
        public static string ExportRepositories {
            get {
                return ResourceManager.GetString("ExportRepositories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Wypakowywanie paczki &quot;{0}&quot;.
        /// </summary>
        public static string ExtractPackF {
            get {
                return ResourceManager.GetString("ExtractPackF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Wypakowywanie aktualizacji.
        /// </summary>
        public static string ExtractingUpdate {
            get {
                return ResourceManager.GetString("ExtractingUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Zakończono: {0}.
        /// </summary>
        public static string FinishF {
            get {
                return ResourceManager.GetString("FinishF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Pobieranie listy wersji systemu Allaren.
        /// </summary>
        public static string GettingAllarenApplicationVersionList {
            get {
                return ResourceManager.GetString("GettingAllarenApplicationVersionList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Pobieranie listy repozytoriów.
        /// </summary>
        public static string GettingRepositoryList {
            get {
                return ResourceManager.GetString("GettingRepositoryList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Należy wybrać co najmniej jedno repozytorium..
        /// </summary>
        public static string HaveToSelectAtLeastOneRepository {
            get {
                return ResourceManager.GetString("HaveToSelectAtLeastOneRepository", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Pomoc.
        /// </summary>
        public static string Help {
            get {
                return ResourceManager.GetString("Help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Importuj profile.
        /// </summary>
        public static string ImportProfiles {
            get {
                return ResourceManager.GetString("ImportProfiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Importuj repozytoria.
        /// </summary>
        public static string ImportRepositories {
            get {
                return ResourceManager.GetString("ImportRepositories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Baza danych została zainicjalizowana..
        /// </summary>
        public static string InitalizeingDatabaseSucceed {
            get {
                return ResourceManager.GetString("InitalizeingDatabaseSucceed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Odtwarzanie bazy danych z kopii zapasowej.
        /// </summary>
        public static string InitalizingDBFromBackup {
            get {
                return ResourceManager.GetString("InitalizingDBFromBackup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Inicjalizacja bazy danych.
        /// </summary>
        public static string InitalizingDatabase {
            get {
                return ResourceManager.GetString("InitalizingDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Instalowanie systemu Allaren.
        /// </summary>
        public static string InstalingAllarenApplication {
            get {
                return ResourceManager.GetString("InstalingAllarenApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Dostępna jest krytyczna poprawka {0} systemu Allaren. Czy chcesz ją zainstalować?.
        /// </summary>
        public static string InstallCriticalPatchQuestionF {
            get {
                return ResourceManager.GetString("InstallCriticalPatchQuestionF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Instalowanie aktualizacji.
        /// </summary>
        public static string InstallingUpdate {
            get {
                return ResourceManager.GetString("InstallingUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Zablokowany.
        /// </summary>
        public static string Lock {
            get {
                return ResourceManager.GetString("Lock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Dziennik.
        /// </summary>
        public static string Log {
            get {
                return ResourceManager.GetString("Log", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Przeglądarka logów.
        /// </summary>
        public static string LogViewer {
            get {
                return ResourceManager.GetString("LogViewer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Logowanie.
        /// </summary>
        public static string LoginPageName {
            get {
                return ResourceManager.GetString("LoginPageName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Zalogowano do bazy danych profilu &quot;{0}&quot;..
        /// </summary>
        public static string LoginToDBF {
            get {
                return ResourceManager.GetString("LoginToDBF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Zalogowano do bazy danych profilu &quot;{0}&quot; z uprawnieniami użytkownika systemu Allaren..
        /// </summary>
        public static string LoginToDBWithAllarenRightsF {
            get {
                return ResourceManager.GetString("LoginToDBWithAllarenRightsF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Wyszukiwanie zainstalowanej wersji systemu Allaren.
        /// </summary>
        public static string LookingForAllarenApplicationOnLocal {
            get {
                return ResourceManager.GetString("LookingForAllarenApplicationOnLocal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Wyszukiwanie nowej wersji programu GarveNia.
        /// </summary>
        public static string LookingForNewGarveNiaVersion {
            get {
                return ResourceManager.GetString("LookingForNewGarveNiaVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Zarządzaj.
        /// </summary>
        public static string Manage {
            get {
                return ResourceManager.GetString("Manage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Wskazany katalog znajduje się na dysku sieciowym. Wybierz katalog na dysku lokalnym..
        /// </summary>
        public static string NetworkDirectoryInfo {
            get {
                return ResourceManager.GetString("NetworkDirectoryInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Dostępna jest nowa wersja programu. Kliknij, aby zaktualizować..
        /// </summary>
        public static string NewAllarenApplicationVersionAvaliable {
            get {
                return ResourceManager.GetString("NewAllarenApplicationVersionAvaliable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Dalej.
        /// </summary>
        public static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Brak uprawnień do uruchomienia telefonu VoIP systemu Allaren..
        /// </summary>
        public static string NoPermissionsToRunAllarenPhone {
            get {
                return ResourceManager.GetString("NoPermissionsToRunAllarenPhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Wskazany katalog nie znajduje się na dysku lokalnym..
        /// </summary>
        public static string NotLocalDirectoryInfo {
            get {
                return ResourceManager.GetString("NotLocalDirectoryInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Operacja została anulowana przez użytkownika..
        /// </summary>
        public static string OperationCancelByUser {
            get {
                return ResourceManager.GetString("OperationCancelByUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Operacja zakończona pomyślnie..
        /// </summary>
        public static string OperationSucceed {
            get {
                return ResourceManager.GetString("OperationSucceed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Inne.
        /// </summary>
        public static string Othres {
            get {
                return ResourceManager.GetString("Othres", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Ścieżka lub adres paczki instalacyjnej. Nazwa pliku ma postać [typ][wersja][do wersji][beta].vnopack, np. [allaren_app_patch][5.2][7].vnopack..
        /// </summary>
        public static string PackNameInfo {
            get {
                return ResourceManager.GetString("PackNameInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Profile.
        /// </summary>
        public static string Profiles {
            get {
                return ResourceManager.GetString("Profiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Katalog, w którym program przechowuje pobrane paczki i zainstalowane wersje systemu Allaren..
        /// </summary>
        public static string ProgramDataLocationTip {
            get {
                return ResourceManager.GetString("ProgramDataLocationTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Instalacja programu.
        /// </summary>
        public static string ProgramInstallation {
            get {
                return ResourceManager.GetString("ProgramInstallation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Czy na pewno przerwać bieżącą operację?.
        /// </summary>
        public static string QuestionCancellationPending {
            get {
                return ResourceManager.GetString("QuestionCancellationPending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Baza danych &quot;{0}&quot; nie istnieje. Czy chcesz ją utworzyć?.
        /// </summary>
        public static string QuestionCreateDatabaseF {
            get {
                return ResourceManager.GetString("QuestionCreateDatabaseF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Czy na pewno zakończyć wybrany proces? Niezapisane dane zostaną utracone..
        /// </summary>
        public static string QuestionKillProcess {
            get {
                return ResourceManager.GetString("QuestionKillProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Czy na pewno uruchomić ponownie wybrany proces?.
        /// </summary>
        public static string QuestionRestartProcess {
            get {
                return ResourceManager.GetString("QuestionRestartProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Ponowne łączenie z bazą danych.
        /// </summary>
        public static string ReconnectingToDatabase {
            get {
                return ResourceManager.GetString("ReconnectingToDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Reindeksacja bazy danych.
        /// </summary>
        public static string ReindexationDatabase {
            get {
                return ResourceManager.GetString("ReindexationDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Reindeksacja bazy danych zakończona pomyślnie..
        /// </summary>
        public static string ReindexationDatabaseSucceed {
            get {
                return ResourceManager.GetString("ReindexationDatabaseSucceed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Reindeksuj bazę danych.
        /// </summary>
        public static string ReindexingDB {
            get {
                return ResourceManager.GetString("ReindexingDB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Repozytoria.
        /// </summary>
        public static string Repositories {
            get {
                return ResourceManager.GetString("Repositories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Synchronizacja repozytorium.
        /// </summary>
        public static string RepositorySynchronization {
            get {
                return ResourceManager.GetString("RepositorySynchronization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Wybierz katalog.
        /// </summary>
        public static string SelectDirectory {
            get {
                return ResourceManager.GetString("SelectDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Wysyłanie pliku:{0}.
        /// </summary>
        public static string SendingFileF {
            get {
                return ResourceManager.GetString("SendingFileF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Usługi.
        /// </summary>
        public static string Services {
            get {
                return ResourceManager.GetString("Services", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Ustawienia.
        /// </summary>
        public static string Settings {
            get {
                return ResourceManager.GetString("Settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Uruchamianie systemu Allaren.
        /// </summary>
        public static string StartingApplication {
            get {
                return ResourceManager.GetString("StartingApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Uruchamianie telefonu VoIP.
        /// </summary>
        public static string StartingVoIPApplication {
            get {
                return ResourceManager.GetString("StartingVoIPApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Zakończ tryb serwisowy.
        /// </summary>
        public static string StopServiceMode {
            get {
                return ResourceManager.GetString("StopServiceMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Aby zaktualizować program, należy zatrzymać uruchomione usługi. Czy zatrzymać usługi i kontynuować?.
        /// </summary>
        public static string StopServicesAndContinueQuestion {
            get {
                return ResourceManager.GetString("StopServicesAndContinueQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Terminal.
        /// </summary>
        public static string Terminal {
            get {
                return ResourceManager.GetString("Terminal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Kończenie trybu serwisowego bazy danych.
        /// </summary>
        public static string TerminateServiceMode {
            get {
                return ResourceManager.GetString("TerminateServiceMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Tryb serwisowy bazy danych został zakończony..
        /// </summary>
        public static string TerminateServiceModeSucceed {
            get {
                return ResourceManager.GetString("TerminateServiceModeSucceed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Narzędzia.
        /// </summary>
        public static string Tools {
            get {
                return ResourceManager.GetString("Tools", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nie udało się pobrać lub zainstalować poprawek systemu Allaren. Czy kontynuować uruchamianie programu?.
        /// </summary>
        public static string UnableToDownloadPatchContinueQuestion {
            get {
                return ResourceManager.GetString("UnableToDownloadPatchContinueQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Odinstaluj paczki.
        /// </summary>
        public static string UnistallationPacks {
            get {
                return ResourceManager.GetString("UnistallationPacks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Odinstalowywanie paczki &quot;{0}&quot;.
        /// </summary>
        public static string UnistallingPackF {
            get {
                return ResourceManager.GetString("UnistallingPackF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Odinstalowywanie paczek.
        /// </summary>
        public static string UnistallingPacks {
            get {
                return ResourceManager.GetString("UnistallingPacks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nieznany typ.
        /// </summary>
        public static string UnknownType {
            get {
                return ResourceManager.GetString("UnknownType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Aktualizacja bazy danych.
        /// </summary>
        public static string UpdatingDatabase {
            get {
                return ResourceManager.GetString("UpdatingDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Aktualizacja bazy danych jest nieodwracalna. Przed kontynuacją zalecane jest wykonanie kopii zapasowej. Czy kontynuować?.
        /// </summary>
        public static string UpgradeDatabaseContinueQuestion {
            get {
                return ResourceManager.GetString("UpgradeDatabaseContinueQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Wybrana wersja jest wersją testową (beta). Czy na pewno zaktualizować bazę danych do tej wersji?.
        /// </summary>
        public static string UpgradeToBetaVersionContinueQuestion {
            get {
                return ResourceManager.GetString("UpgradeToBetaVersionContinueQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Autoryzacja użytkownika.
        /// </summary>
        public static string UserAuthorization {
            get {
                return ResourceManager.GetString("UserAuthorization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Oczekiwanie na odpowiedź serwera....
        /// </summary>
        public static string WatingForServerResponse {
            get {
                return ResourceManager.GetString("WatingForServerResponse", resourceCulture);
            }
        }
    }
}
