/*
 * Lets the user pick a saved connection profile, log in to its PostgreSQL database on a background
 * worker, and then manage that database: create the program structure, restore, update, back up,
 * reindex, or end service mode. LoginMode switches between the login panel and the settings panel.
 * A successful login stores the connection data, user and versions in properties that the later
 * button handlers reuse to reconnect. Long work runs through a BackgroundWorker or
 * ThreadManager.RunAtBackground, and the completion callbacks update controls and the Navigator
 * state. The selected profile and login name are saved through RegistryData when the page closes
 * and restored when it loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GarveNia.Controls;
using GarveNia.Forms.Tools;
using GarveNia.Models;
using GarveNia.Resources;
using GarveNia.Settings;

namespace GarveNia.Forms.Pages
{
    public partial class AdministrationPage : Page
    {
        /// <summary>
        /// Derived from P_Authorize's visibility rather than a field, so the login and settings
        /// panels are always switched together: true shows the login panel and hides settings. The
        /// setter touches the controls only when the value changes.
        /// </summary>
        private bool LoginMode
        {
            get => P_Authorize.Visible;
            set
            {
                if (P_Authorize.Visible != value)
                {
                    P_Authorize.Visible = value;
                    P_Settings.Visible = !value;
                }
            }
        }
        /// <summary>
        /// Set by B_Login_Click and reused by restore, backup, reindex and RunAllaren, so those
        /// operations reconnect with the same profile and user that logged in.
        /// </summary>
        private AllarenDatabase.AllarenDatabaseConnectionData DatabaseConnectionData { get; set; }
        /// <summary>
        /// Null when the connected database has no Allaren installation. The reindex/service-mode
        /// handler tests it, and RunAllaren compares update candidates against it.
        /// </summary>
        private string AllarenVersion { get; set; }
        private string PostgreSQLVersion { get; set; }

        /// <summary>
        /// Uses an "as" cast, so it is null both when nothing is selected and when the selected
        /// item is not a Profile.
        /// </summary>
        Profile SelectedProfile => CB_Profiles.SelectedItem as Profile;
        /// <summary>
        /// Null unless the login-as checkbox was checked at the last login, in which case it holds
        /// the typed login and password.
        /// </summary>
        private AllarenUser CurrentUser { get; set; }

        /// <summary>
        /// Values are keyed by control Name, so each control's saved value is stored under its own
        /// entry.
        /// </summary>
        RegistryData m_rd = new RegistryData(ApplicationInfo.GetUserRegistryKeyFor<Profile>());

        public AdministrationPage()
        {
            InitializeComponent();

            LoginMode = true;
        }

        ~AdministrationPage()
        {
        }

        /// <summary>
        /// Rebuilds the profile list on every load. With zero profiles it redirects to the
        /// initialization page and skips the rest. Otherwise it restores the saved selection, then
        /// the login name and service-panel visibility.
        /// </summary>
        protected override void OnPageLoad()
        {
            ProfileSet ps = new ProfileSet();

            CB_Profiles.Items.Clear();
            foreach (var p in ps.Items)
                CB_Profiles.Items.Add(p);

            if (CB_Profiles.Items.Count == 0)
            {
                this.Navigator.Navigate<ProfileInitalizePage>(new ProfileInitalizePage());
                return;
            }

            // The stored value is compared with each profile's Name. If nothing matches, the
            // selection stays empty and the fallback below applies.
            string profileName = m_rd.Load(CB_Profiles.Name);
            if (profileName != null)
            {
                foreach (Profile profile in CB_Profiles.Items)
                {
                    if (profile.Name == profileName)
                    {
                        // Assigning SelectedItem raises CB_Profiles_SelectedIndexChanged, which
                        // puts the page back into login mode and refreshes the buttons.
                        CB_Profiles.SelectedItem = profile;
                        break;
                    }
                }
            }
            // The list is sorted, so the fallback is the first profile in sorted order.
            if (CB_Profiles.SelectedItem == null)
                CB_Profiles.SelectedItem = CB_Profiles.Items[0];

            TB_Login.Text = m_rd.Load(TB_Login.Name);

            // The unlock/restart panel inside the login view appears only when the application
            // runs in DB service mode.
            P_DBService.Visible = ApplicationInfo.IsDBServiceMode;
            P_DBServiceInner.BorderDrawEdgeStyle = Direction.All;

            RefreshButtons();
        }

        /// <summary>
        /// Saves the selected profile and the login text under each control's name, so the next
        /// OnPageLoad can restore them.
        /// </summary>
        protected override void OnPageClose()
        {
            m_rd.Save(CB_Profiles.Name, CB_Profiles.SelectedItem);
            m_rd.Save(TB_Login.Name, TB_Login.Text);
        }

        /// <summary>
        /// A null database means no usable connection, so the page returns to login mode. Otherwise
        /// it shows the settings panel, records both versions, and shows one of two menus depending
        /// on whether Allaren is installed. Update, backup and reindex are enabled only when the
        /// program is installed, the connection is in authorization mode, and CanUpdateDatabase is
        /// true. For example, installed with authorization but canUpdate false leaves all three
        /// disabled with the cannot-update tooltip.
        /// </summary>
        private void RefreshAdminPanel(AllarenDatabase db)
        {
            if (db == null)
            {
                LoginMode = true;
                return;
            }

            LoginMode = false;
            AllarenVersion = db.IsAllarenInstalled ? db.AllarenVersion : null;
            PostgreSQLVersion = db.FullDatabaseVersion;

            // A fixed placeholder text is shown when no Allaren version was recorded.
            L_AllarenVersion.Text = AllarenVersion ?? "BRAK";
            L_PostgresqlVersion.Text = PostgreSQLVersion;


            string RequiredAllarenAuthorizatePermision = Names.AllarenNotAllarenAuthorizeTip;
            string RequiredAllarenUpdateCheckTip = Names.AllarenCantUpdateTip;
            // Queried once, because the result drives three Enabled flags and the tooltip choice
            // below.
            bool canUpdate = db.CanUpdateDatabase();

            //Menu
            P_MenuOnNew.Visible = !db.IsAllarenInstalled;
            // Exactly one menu is visible: a new database gets the create/restore menu, an
            // initialized one gets update/backup/reindex.
            P_MenuOnInitalizedDB.Visible = db.IsAllarenInstalled;
            B_DB_CreateProgramStructure.Enabled = !db.IsAllarenInstalled;
            B_DB_CreateMobileProgramStructure.Enabled = !db.IsAllarenInstalled;
            B_DB_Restore.Enabled = !db.IsAllarenInstalled;

            B_DB_Update.Enabled = db.IsAllarenInstalled && db.IsAllarenAuthorizationMode && canUpdate;
            B_DB_Backup.Enabled = db.IsAllarenInstalled && db.IsAllarenAuthorizationMode && canUpdate;
            B_DB_ReindexationOrKillServiceMode.Enabled = db.IsAllarenInstalled && db.IsAllarenAuthorizationMode && canUpdate;
            // The caption depends on the installed version. The click handler makes the same test
            // on AllarenVersion, so the caption and the action agree.
            B_DB_ReindexationOrKillServiceMode.Text = AllarenApplication.IsDbServiceModeSupport(db.AllarenVersion) ? Names.StopServiceMode : Names.ReindexingDB;

            // All hints are cleared first, so a later login with different rights does not keep a
            // tooltip from the previous connection.
            Navigator.RemoveToolTip(B_DB_CreateProgramStructure, DataErrorType.None);
            Navigator.RemoveToolTip(B_DB_CreateMobileProgramStructure, DataErrorType.None);
            Navigator.RemoveToolTip(B_DB_Restore, DataErrorType.None);
            Navigator.RemoveToolTip(B_DB_Update, DataErrorType.None);
            Navigator.RemoveToolTip(B_DB_Backup, DataErrorType.None);
            Navigator.RemoveToolTip(B_DB_ReindexationOrKillServiceMode, DataErrorType.None);
            // The authorization hint takes precedence. The cannot-update hint is shown only when
            // authorization succeeded but CanUpdateDatabase returned false.
            if (!db.IsAllarenAuthorizationMode)
            {
                Navigator.SetToolTip(B_DB_Update, RequiredAllarenAuthorizatePermision, DataErrorType.Information);
                Navigator.SetToolTip(B_DB_Backup, RequiredAllarenAuthorizatePermision, DataErrorType.Information);
                Navigator.SetToolTip(B_DB_ReindexationOrKillServiceMode, RequiredAllarenAuthorizatePermision, DataErrorType.Information);
            }
            else if (!canUpdate)
            {
                Navigator.SetToolTip(B_DB_Update, RequiredAllarenUpdateCheckTip, DataErrorType.Information);
                Navigator.SetToolTip(B_DB_Backup, RequiredAllarenUpdateCheckTip, DataErrorType.Information);
                Navigator.SetToolTip(B_DB_ReindexationOrKillServiceMode, RequiredAllarenUpdateCheckTip, DataErrorType.Information);
            }

        }

        /// <summary>
        /// Edit and login both need a selected profile. SetToolTips reassigns the static hints each
        /// time.
        /// </summary>
        private void RefreshButtons()
        {
            B_EditProfile.Enabled = SelectedProfile != null;
            B_Login.Enabled = SelectedProfile != null;
            SetToolTips();
        }

        /// <summary>
        /// Opens the editor on a new, empty Profile.
        /// </summary>
        private void B_AddProfile_Click(object sender, EventArgs e)
        {
            Navigator.Navigate<ProfileEditorPage>(new ProfileEditorPage(new Profile()));
        }

        private void B_EditProfile_Click(object sender, EventArgs e)
        {
            Navigator.Navigate<ProfileEditorPage>(new ProfileEditorPage(SelectedProfile));
        }

        /// <summary>
        /// Any profile change forces login mode, because DatabaseConnectionData and the settings
        /// panel still describe the previously selected profile.
        /// </summary>
        private void CB_Profiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            B_Login.Enabled = SelectedProfile != null;
            LoginMode = true;
            RefreshButtons();
        }

        /// <summary>
        /// The login and password boxes are usable only while logging in with program credentials
        /// is checked.
        /// </summary>
        private void B_LoginAsAllaren_CheckedChanged(object sender, EventArgs e)
        {
            TB_Login.Enabled = CB_LoginAsAllaren.Checked;
            TB_Password.Enabled = CB_LoginAsAllaren.Checked;
        }
        /// <summary>
        /// When the profile has no database password, it asks for one and stores it on the profile
        /// object; cancelling the dialog aborts. It then builds the connection data and starts a
        /// worker, passing the data as the argument so the worker thread does not read page
        /// properties.
        /// </summary>
        private void B_Login_Click(object sender, EventArgs e)
        {
            if (SelectedProfile == null)
                return;

            if (String.IsNullOrEmpty(SelectedProfile.DatabasePassword))
            {
                PasswordForm form = new PasswordForm();
                if (form.ShowDialog() != DialogResult.OK)
                    return;

                SelectedProfile.DatabasePassword = form.Password;
            }

            // The typed text is copied into the user object here, before the password box is
            // cleared at the end of this method.
            CurrentUser = CB_LoginAsAllaren.Checked ? new AllarenUser { Login = TB_Login.Text, Password = TB_Password.Text } : null;

            DatabaseConnectionData = new AllarenDatabase.AllarenDatabaseConnectionData()
            {
                Profile = SelectedProfile,
                User = CurrentUser
            };

            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += BW_Login_DoWork;
            worker.RunWorkerCompleted += BW_Login_RunWorkerCompleted;
            worker.RunWorkerAsync(DatabaseConnectionData);

            TB_Password.Text = "";
        }

        /// <summary>
        /// Enter in the password box starts the same login as the button. SuppressKeyPress stops
        /// the key from also reaching the text box.
        /// </summary>
        private void TB_Password_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                B_Login_Click(B_Login, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Every database object is disposed after use, so disconnecting only returns to the login
        /// panel and reports the disconnection.
        /// </summary>
        private void B_Disconnect_Click(object sender, EventArgs e)
        {
            LoginMode = true;
            Navigator.State = NavigatorState.CreateOkState(TranslationHelper.Format(Names.DisconectedWithF, SelectedProfile.Name));
        }
        /// <summary>
        /// Runs on the worker thread. It opens the database, optionally checks the installation and
        /// authorizes the user, then checks the server version. The two authorization steps are
        /// either both run or skipped together with SkipStep(2).
        /// </summary>
        private void BW_Login_DoWork(object sender, DoWorkEventArgs e)
        {
            var conData = e.Argument as AllarenDatabase.AllarenDatabaseConnectionData;
            using (var progress = new ProgressState(6))
            {
                // On any failure vn is disposed in the catch below. On success it is handed to the
                // completion handler through e.Result, which must dispose it.
                AllarenDatabase vn = new AllarenDatabase(conData);
                try
                {
                    using (progress.Step(Names.ConnectiongToDatabase))
                    {
                        try
                        {
                            vn.Open();
                        }
                        catch (Exception ex)
                        {
                            // Only the one server error code tested below leads to the offer to
                            // create the missing database. Any other failure, or a failure without
                            // a PostgresException inside it, is rethrown.
                            Npgsql.PostgresException pgEx = ex.InnerException as Npgsql.PostgresException;

                            if (pgEx == null || pgEx.Code != "3D000")
                                throw;

                            // Any answer other than Yes rethrows the original connection error, so the
                            // completion handler reports it and returns to the login view. The question is
                            // asked on the window's thread: under Mono a dialog on this worker thread is a
                            // second UI thread, whose drawing beside the window's corrupts WinForms' state.
                            if ((DialogResult)Invoke(new Func<DialogResult>(() => MessageBox.Show(TranslationHelper.Format(Names.QuestionCreateDatabaseF, conData.Profile.DatabaseName), "Uwaga", MessageBoxButtons.YesNo))) != DialogResult.Yes)
                                throw;

                            // Creating a database needs a connection to some other database, so
                            // this one uses the "postgres" database with the same address and
                            // credentials.
                            var conData2 = new AllarenDatabase.AllarenDatabaseConnectionData();
                            conData2.Profile = new Profile
                            {
                                DatabaseAddress = conData.Profile.DatabaseAddress,
                                DatabaseName = "postgres",
                                DatabaseUser = conData.Profile.DatabaseUser,
                                DatabasePassword = conData.Profile.DatabasePassword,
                            };

                            // The helper connection is disposed before the original connection is
                            // retried. If the retry fails, its exception propagates normally.
                            using (var vn2 = new AllarenDatabase(conData2))
                            {
                                vn2.Open();
                                vn2.CreateDatabase(conData.Profile.DatabaseName);
                            }
                            vn.Open();
                        }
                    }

                    // Sprawdza czy można sie dostać do uprawnień Allaren
                    if (vn.IsAllarenAuthorizationMode)
                    {
                        using (progress.Step(Names.CheckingForDatabaseAllarenInstalation))
                        {
                            if (!vn.IsAllarenInstalled)
                                throw new UserException(ExceptionNames.AllarenNotInstalledInDatabaseFullException);
                        }

                        using (progress.Step(Names.UserAuthorization))
                        {
                            if (!vn.AuthorizeUser())
                                throw new UserException(ExceptionNames.AuthorizationException);
                        }
                    }
                    else
                    {
                        // Keeps the progress count consistent when the installation and
                        // user-authorization steps do not apply.
                        progress.SkipStep(2);
                    }

                    using (progress.Step(Names.CheckingDatabaseVersion))
                    {
                        if(!vn.IsSupportedDatabaseVersion)
                            throw new UserException(ExceptionNames.AllarenDatabaseVersionNotSupportedException);

                        _ = vn.IsAllarenInstalled;
                    }

                    e.Result = vn;
                }
                catch
                {
                    vn.Dispose();
                    throw;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread. On error it reports the failure and returns to the login panel.
        /// On success it refreshes the panel from the connection, disposes it, and sets a status
        /// message that depends on whether the login has program rights.
        /// </summary>
        private void BW_Login_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Navigator.HandleError(e.Error);
                LoginMode = true;
                return;
            }

            var vd = e.Result as AllarenDatabase;

            RefreshAdminPanel(vd);
            vd.Dispose();

            string text = vd.IsAllarenAuthorizationMode ?
                TranslationHelper.Format(Names.LoginToDBWithAllarenRightsF, SelectedProfile.Name) :
                TranslationHelper.Format(Names.LoginToDBF, SelectedProfile.Name);

            Navigator.State = NavigatorState.CreateOkState(text);

            LoginMode = false;
        }

        /// <summary>
        /// Needs only a selected profile, not a login, because these buttons sit in the service
        /// panel of the login view.
        /// </summary>
        private void B_Unlock_Click(object sender, EventArgs e)
        {
            Profile p = SelectedProfile;
            if (p == null)
                return;

            AdministrationDBUnlockPage page = new AdministrationDBUnlockPage(p);
            Navigator.Navigate<AdministrationDBUnlockPage>(page);
        }

        private void B_Restart_Click(object sender, System.EventArgs e)
        {
            Profile p = SelectedProfile;
            if (p == null)
                return;

            AdministrationDBRestartPage page = new AdministrationDBRestartPage(p);
            Navigator.Navigate<AdministrationDBRestartPage>(page);
        }

        private void B_DB_CreateProgramStructure_Click(object sender, EventArgs e)
        {
            RunAllaren(AllarenApplication.ProcessRunMode.Create);
        }

        private void B_DB_CreateMobileProgramStructure_Click(object sender, EventArgs e)
        {
            RunAllaren(AllarenApplication.ProcessRunMode.CreateMobile);
        }

        /// <summary>
        /// Restores into a database that has no program structure yet. The connection data is
        /// copied to a local first, so both callbacks use the values from the moment of the click.
        /// Afterwards it reconnects to refresh the panel. Failures in that refresh are only logged,
        /// so the restore result shown to the user stays as set.
        /// </summary>
        private void B_DB_Restore_Click(object sender, EventArgs e)
        {
            string fileLocation = "";
            if (!FileManager.SelectFile(ref fileLocation, "Backup (*.backup)|*.backup|SQL script file (*.sql)|*.sql"))
                return;

            var conData = DatabaseConnectionData;

            ThreadManager.RunAtBackground((s, bwe) =>
            {
                using (new ProgressState(-1, Names.InitalizingDBFromBackup))
                using (var db = new AllarenDatabase(conData))
                {
                    db.Restore(fileLocation);
                }
            },
            (s, bwe) =>
            {
                if (bwe.Error != null)
                    Navigator.HandleError(bwe.Error);
                else
                    Navigator.State = NavigatorState.OperationSucceeded;

                try
                {
                    using (var db = new AllarenDatabase(conData))
                    {
                        db.Open();
                        RefreshAdminPanel(db);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log(ex);
                }
            });
        }

        /// <summary>
        /// Only Yes continues; No and Cancel both leave the database untouched.
        /// </summary>
        private void B_DB_Update_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Names.UpgradeDatabaseContinueQuestion, Names.Attention, MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
                return;

            RunAllaren(AllarenApplication.ProcessRunMode.Update);
        }

        /// <summary>
        /// A null tools location is passed straight to AllarenDatabase.Backup, unlike the versioned
        /// backup, which passes a tools path.
        /// </summary>
        private void B_DB_Backup_Click(object sender, EventArgs e)
        {
            Backup(null);
        }

        /// <summary>
        /// Lets the user pick which PostgreSQL tools version to back up with. Cancelling, or
        /// closing the dialog without a selection, makes no backup. The chosen tools are fetched or
        /// installed on the UI thread before Backup starts.
        /// </summary>
        private void B_DB_BackupWithVersion_Click(object sender, EventArgs e)
        {
            var versions = AllarenDatabase.GetAvailablePostgreSQLTools();

            Version selectedVersion = null;
            using (var frm = new SelectPostgreSqlVersion(versions))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return;

                selectedVersion = frm.SelectedVersion;
                if (selectedVersion == null)
                    return;
            }

            string toolsLocation = AllarenDatabase.GetOrInstalPostgreSQLTools(selectedVersion);
            Backup(toolsLocation);
        }
        /// <summary>
        /// The mode and both messages are fixed before the background work starts, so the lambdas
        /// use captured strings instead of reading page state later.
        /// </summary>
        private void B_DB_ReindexationOrKillServiceMode_Click(object sender, EventArgs e)
        {
            bool terminateServiceMode = AllarenApplication.IsDbServiceModeSupport(AllarenVersion);
            string progressMessage = terminateServiceMode ? Names.TerminateServiceMode : Names.ReindexationDatabase;
            string succeedMessage = terminateServiceMode ? Names.TerminateServiceModeSucceed : Names.ReindexationDatabaseSucceed;

            ThreadManager.RunAtBackground(DatabaseConnectionData, (s, bwe) =>
            {
                var conData = bwe.Argument as AllarenDatabase.AllarenDatabaseConnectionData;

                using (new ProgressState(-1, progressMessage))
                using (var db = new AllarenDatabase(conData))
                {
                    if (terminateServiceMode)
                        db.TerminateServiceMode();
                    else
                        db.Vacuum();
                }
            },
            (s, bwe) =>
            {
                if (bwe.Error != null)
                    Navigator.HandleError(bwe.Error);
                else
                    Navigator.State = NavigatorState.CreateOkState(succeedMessage);
            });
        }

        /// <summary>
        /// Carries a snapshot of the page state through the three stages of RunAllaren: fetching
        /// the version list, the user's choice on the UI thread, and installing and running in the
        /// background.
        /// </summary>
        private class ActualizeData
        {
            public Profile Profile { get; set; }
            public AllarenUser User { get; set; }
            /// <summary>
            /// Created unopened on the UI thread in RunAllaren. It is opened only in the final
            /// stage and disposed by that stage's completion handler.
            /// </summary>
            public AllarenDatabase Database { get; set; }

            public AllarenApplication.ProcessRunMode RunMode { get; set; }

            public string AllarenVersion { get; set; }
            public string PostgreSQLVersion { get; set; }

            public IEnumerable<RepositoryPack> Packs { get; set; }
            /// <summary>
            /// The version string returned by the selection dialog, used to fetch or install that
            /// program version.
            /// </summary>
            public string SelectedVersion { get; set; }
        }

        /// <summary>
        /// The first stage lists the available application packs in the background. The second
        /// stage, on the UI thread, lets the user choose a version. The third stage installs it,
        /// optionally applies patches, runs the updater or creator, and reconnects. Every
        /// completion handler reports errors through Navigator.HandleError and stops the chain.
        /// </summary>
        private void RunAllaren(AllarenApplication.ProcessRunMode runMode)
        {
            ThreadManager.RunAtBackground(new ActualizeData()
            {
                Profile = SelectedProfile,
                User = CurrentUser,
                Database = new AllarenDatabase(DatabaseConnectionData),

                RunMode = runMode,
                AllarenVersion = AllarenVersion,
                PostgreSQLVersion = PostgreSQLVersion
            },
            (s, bwe) =>
            {
                var ad = (ActualizeData)bwe.Argument;
                List<RepositoryPack> list = new List<RepositoryPack>();
                using (new ProgressState(-1, Names.GettingAllarenApplicationVersionList))
                {
                    var ar = RepositoryManager.GetPackagesFromAllRepositories(true)
                        .Where(i => i.PackName.Type == RepositoryPackType.AllarenApplication);
                    if (ad.RunMode == AllarenApplication.ProcessRunMode.Update)
                    {
                        foreach (var i in ar)
                        {
                            // In update mode a pack is kept only when CompareVersionTo against the
                            // installed version returns exactly 1; every other result drops it.
                            if (i.PackName.CompareVersionTo(ad.AllarenVersion) == 1)
                                list.Add(i);
                        }
                    }
                    else
                    {
                        list.AddRange(ar);
                    }

                    // An empty list is an error whose message depends on the mode: no newer
                    // version for updates, no version at all for creation.
                    if (list.Count == 0)
                    {
                        if (ad.RunMode == AllarenApplication.ProcessRunMode.Update)
                            throw new UserException(ExceptionNames.NewAllarenVersionNotFoundException);
                        else
                            throw new UserException(ExceptionNames.AnyAllarenVersionNotFoundException);
                    }
                }

                ad.Packs = list;
                bwe.Result = ad;
            },
            (s2, bwe2) =>
            {
                if (bwe2.Error != null)
                {
                    Navigator.HandleError(bwe2.Error);
                    return;
                }

                var ad = (ActualizeData)bwe2.Result;
                SelectAllarenVersion allarenVersionForm = new SelectAllarenVersion(ad.Packs);
                if (allarenVersionForm.ShowDialog() != DialogResult.OK)
                    return;

                ad.SelectedVersion = allarenVersionForm.Version;
                // The beta warning applies only to updates. Creating a database from a beta pack
                // proceeds without this question.
                if (allarenVersionForm.SelectedPack.PackName.IsBetaVersion &&
                    ad.RunMode == AllarenApplication.ProcessRunMode.Update &&
                    MessageBox.Show(Names.UpgradeToBetaVersionContinueQuestion, Names.Attention, MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
                    return;

                ThreadManager.RunAtBackground(ad, (s, bwe) =>
                {
                    var actualizeData = (ActualizeData)bwe.Argument;

                    using (var progress = new ProgressState(-1, null))
                    {
                        AllarenApplication vApp = null;
                        using (progress.Step(Names.InstalingAllarenApplication))
                        {
                            // A null result from GetOrInstallVersion is turned into a plain
                            // exception carrying the installation message.
                            vApp = AllarenApplication.GetOrInstallVersion(LocalRepositoryManager.Default, actualizeData.SelectedVersion);
                            if (vApp == null)
                            {
                                throw new Exception(ExceptionNames.InstallationException);
                            }
                        }

                        // Patches are applied unless the user configuration turns this off, with
                        // the permission and license flags both preset to true.
                        if (!ApplicationUserConfig.Config.NotUseAutoPatchInstal)
                        {
                            AllarenApplication.InstallPatchInfo confirmUpdatePatch = new AllarenApplication.InstallPatchInfo();
                            confirmUpdatePatch.HasPermissionForUpdate = true;
                            confirmUpdatePatch.HasLicenseForUpdate = true;
                            vApp.InstallPatches(progress, confirmUpdatePatch);
                        }

                        // Create and CreateMobile share one progress label and differ only in the
                        // flag passed to RunDatabaseCreator. Any other run mode throws
                        // NotSupportedException.
                        using (progress.Step(actualizeData.RunMode == AllarenApplication.ProcessRunMode.Update ? Names.UpdatingDatabase : Names.InitalizingDatabase))
                        {
                            if (actualizeData.RunMode == AllarenApplication.ProcessRunMode.Update)
                                vApp.RunUpdater(actualizeData.Profile, actualizeData.User);
                            else if (actualizeData.RunMode == AllarenApplication.ProcessRunMode.Create)
                                vApp.RunDatabaseCreator(false, actualizeData.Profile, actualizeData.User);
                            else if (actualizeData.RunMode == AllarenApplication.ProcessRunMode.CreateMobile)
                                vApp.RunDatabaseCreator(true, actualizeData.Profile, actualizeData.User);
                            else
                                throw new NotSupportedException();
                        }

                        // The connection is opened only now, after the structure exists, and then
                        // handed to the completion handler for RefreshAdminPanel and disposal.
                        using (progress.Step(Names.ReconnectingToDatabase))
                        {
                            actualizeData.Database.Open();
                        }

                        bwe.Result = actualizeData.Database;
                    }
                },
                (s, bwe) =>
                {
                    if (bwe.Error != null)
                    {
                        Navigator.HandleError(bwe.Error);
                        return;
                    }

                    var vd = bwe.Result as AllarenDatabase;
                    RefreshAdminPanel(vd);
                    vd.Dispose();

                    Navigator.State = NavigatorState.OperationSucceeded;
                });
            });
        }

        /// <summary>
        /// Suggests a file name made from the profile name and the current short date and time,
        /// with "/" and ":" replaced by "-" because those characters are not allowed in Windows
        /// file names. Cancelling the save dialog makes no backup.
        /// </summary>
        private void Backup(string toolsLocation)
        {
            string fileLocation = $"{SelectedProfile.Name} {DateTime.Now.ToShortDateString().Replace("/", "-")} {DateTime.Now.ToShortTimeString().Replace(":", "-")}.backup";
            if (!FileManager.SelectNewFile(ref fileLocation, "Backup (*.backup)|*.backup|SQL script file (*.sql)|*.sql"))
                return;

            ThreadManager.RunAtBackground(DatabaseConnectionData, (s, bwe) =>
            {
                AllarenDatabase.AllarenDatabaseConnectionData conData = bwe.Argument as AllarenDatabase.AllarenDatabaseConnectionData;

                using (new ProgressState(-1, Names.CreatingDatabaseBackup))
                using (var db = new AllarenDatabase(conData))
                {
                    db.Backup(fileLocation, toolsLocation);
                }
            },
            (s, bwe) =>
            {
                if (bwe.Error != null)
                {
                    Navigator.HandleError(bwe.Error);
                    return;
                }

                Navigator.State = NavigatorState.CreateOkState(Names.CreatingDatabaseBackupSucceed);
            });
        }

        /// <summary>
        /// Assigns the fixed information hints for the profile buttons and the login help icon;
        /// called from RefreshButtons.
        /// </summary>
        private void SetToolTips()
        {
            Navigator.SetToolTip(B_AddProfile, Names.AddProfile, DataErrorType.Information);
            Navigator.SetToolTip(B_EditProfile, Names.EditProfile, DataErrorType.Information);
            Navigator.SetToolTip(PB_LoginHelp, Names.AdministrationLoginTip, DataErrorType.Information);

        }
    }
}
