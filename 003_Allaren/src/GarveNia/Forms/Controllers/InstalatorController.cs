/*
 * Runs the first-run setup wizard as six pages that all share one ConfiguratorData object. Back
 * and Next call NavigateTo, which checks the current page, steps over the profile editor when no
 * profile is being created, and shows the new page. Reaching the last page starts InitalzieData.
 * In the background it saves the data path, then the repositories, then the profiles. When that
 * succeeds, the wizard is replaced by StandardController, and InitializeDatabase may then install
 * the application and create the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GarveNia.Resources;

namespace GarveNia.Forms.Controllers
{
    public class InstalatorController : Controller
    {
        /// <summary>
        /// Index into m_pages of the page now shown; it starts at 0, the welcome page.
        /// </summary>
        int m_currentStep;
        List<Page> m_pages = new List<Page>();

        public InstalatorController()
        {
            Title = Resources.Names.AllarenConfigInitalzierName;

            Menu = new NavigatorMenu();
            Menu.Add(Resources.Names.Back, OnBack, null, false);
            Menu.Add(Resources.Names.Next, OnFoward);

            m_pages.Add(new Pages.HTMLPage(Resources.Icons.Instalator_WelcomePage));
            // m_data is set even though it is declared below, because field initializers run
            // before the constructor body. Each page gets the same instance, so a page's edits are
            // seen by later pages and by the final steps.
            m_pages.Add(new Pages.Configurator.DataPathConfigure() { Settings = m_data });
            m_pages.Add(new Pages.Configurator.ImportRepositories() { Settings = m_data });
            m_pages.Add(new Pages.Configurator.ImportProfiles() { Settings = m_data });
            // The profile editor works on m_data.Profile directly, and its own bottom menu is
            // hidden so only the wizard's Back and Next show.
            m_pages.Add(new Pages.ProfileEditorPage(m_data.Profile) { ShowBottomMenu = false, Title = null });
            m_pages.Add(new Pages.Configurator.ProcessConfiguration() { Settings = m_data });
        }

        Models.ConfiguratorData m_data = new Models.ConfiguratorData();

        public override void Initalize()
        {
            RefreshMenuEnable();
        }

        public override Page GetHomePage()
        {
            return  m_pages[0];
        }

        public void OnBack(object sender, EventArgs e)
        {
            NavigateTo(false);
        }

        public void OnFoward(object sender, EventArgs e)
        {
            NavigateTo(true);
        }

        void NavigateTo(bool next)
        {
            // Next does nothing on the last page, so the last index is never passed.
            if (next && m_currentStep >= m_pages.Count - 1) return;

            bool check = true;
            // Leaving the profile editor forward needs SaveModel to succeed first; a failed save
            // blocks the move.
            if (next && m_pages[m_currentStep] is Pages.ProfileEditorPage)
            {
                check &= ((Pages.ProfileEditorPage)m_pages[m_currentStep]).SaveModel();
            }

            if(check)
            {
                // CheckData runs when going either way, so invalid data also blocks Back.
                check &= Navigator.CheckData(m_data);
            }

            if (check)
            {
                // Moves at least one step, then keeps going while it sits on the profile editor
                // and ProfileInitalize does not create a profile. For example, with a FromFile
                // profile mode, Next from step 3 skips step 4 and lands on 5, and Back from 5
                // skips 4 and lands on 3.
                do
                {
                    m_currentStep += next ? 1 : -1;
                } while (m_pages[m_currentStep] is Pages.ProfileEditorPage && m_data.ProfileInitalize != Models.ConfiguratorData.ProfileInitalizeMode.CreateProfile && m_data.ProfileInitalize != Models.ConfiguratorData.ProfileInitalizeMode.CreateProfileAndInitalizeDatabase);

                Navigator.Navigate(m_pages[m_currentStep]);
                RefreshMenuEnable();

                // Setup starts as soon as the last page is shown, with no further click.
                if (m_currentStep == m_pages.Count - 1)
                {
                    InitalzieData();
                }
            }
            else
            {
                // Only ConfiguratorPage pages can report the failed check; other pages show
                // nothing.
                if (m_pages[m_currentStep] is Pages.Configurator.ConfiguratorPage) ((Pages.Configurator.ConfiguratorPage)m_pages[m_currentStep]).OnPageSettingsError();
            }
        }

        void RefreshMenuEnable()
        {
            // Back is hidden on the welcome page.
            Menu[0].Visible = m_currentStep >= 1;
            Menu[1].Visible = true;
        }

        void InitalzieData()
        {
            // The data folder is created before any background work, so a bad path sends the user
            // back to step 1, the data path page, with the error.
            try
            {
                System.IO.Directory.CreateDirectory(m_data.ProgramDataLocation);
            }
            catch (Exception err)
            {
                Navigator.Navigate(m_pages[m_currentStep = 1]);
                Navigator.HandleError(new UserException(TranslationHelper.Format(ExceptionNames.CreateDirectoryExceptionF, m_data.ProgramDataLocation), err));
                return;
            }

            ThreadManager.RunAtBackground(
                (s, bwe) =>
                {
                    // The data path is saved and committed first; the repository and profile sets
                    // are built after it.
                    Settings.ApplicationUserConfig.Config.RepositoryDataPath = m_data.ProgramDataLocation;
                    Settings.ApplicationUserConfig.Config.Commit();

                    switch (m_data.RepositoryInitalize)
                    {
                        case Models.ConfiguratorData.RepositoryInitalizeMode.Create:
                            var db = new Models.RepositorySet();
                            // A new set gets the local repository, the default repository, both or
                            // neither, depending on the two flags.
                            if (m_data.AddLocalRepository) db.AddNew().FullPath = ApplicationInfo.LocalRepository.RelativeRepositoryPath;
                            if (m_data.AddZENDELORRepository) db.AddNew().FullPath = DefaultRepository.Address;
                            db.Commit();
                            break;
                        case Models.ConfiguratorData.RepositoryInitalizeMode.FromFile:
                            var dbImport = new Models.RepositorySet(m_data.ImportRepositoryFile);
                            // The target is cleared, so the imported items replace what was stored
                            // rather than being added to it.
                            var dbTarget = new Models.RepositorySet(); dbTarget.Clear();
                            foreach (Models.Repository repo in dbImport.Items)
                            {
                                // Each imported item has its ID set to -1 before SetItem, and the
                                // same is done for profiles below.
                                repo.ID = -1;
                                dbTarget.SetItem(repo);
                            }
                            dbTarget.Commit();
                            break;
                    }

                    switch (m_data.ProfileInitalize)
                    {
                        case Models.ConfiguratorData.ProfileInitalizeMode.CreateProfile:
                        case Models.ConfiguratorData.ProfileInitalizeMode.CreateProfileAndInitalizeDatabase:
                            var db_usersetting_this = new Models.ProfileSet(); db_usersetting_this.Clear();
                            db_usersetting_this.SetItem(m_data.Profile);
                            db_usersetting_this.Commit();
                            break;
                        case Models.ConfiguratorData.ProfileInitalizeMode.FromFile:
                            var db_usersetting_other = new Models.ProfileSet(m_data.ImportProfileFile);
                            var db_usersetting_target = new Models.ProfileSet(); db_usersetting_target.Clear();
                            foreach (Models.Profile profile in db_usersetting_other.Items)
                            {
                                profile.ID = -1;
                                db_usersetting_target.SetItem(profile);
                            }
                            db_usersetting_target.Commit();
                            break;
                        // Profiles found in the registry are added as parsed, with no ID change.
                        case Models.ConfiguratorData.ProfileInitalizeMode.FromRegistry:
                            var db_usersetting_registry = new Models.ProfileSet(); db_usersetting_registry.Clear();
                            foreach (var profile in OldVersionSupport.ZalledorProfileRegistry.FindAllAndTryParse())
                                db_usersetting_registry.SetItem(profile);
                            db_usersetting_registry.Commit();
                            break;
                    }
                },
                (s, bwe) =>
                {
                    if (bwe.Error != null)
                    {
                        Navigator.HandleError(bwe.Error);
                    }
                    else
                    {
                        // The wizard controller is replaced only after all saves succeed; on error
                        // the wizard stays so the user can retry.
                        Navigator.Controller = new StandardController();

                        if (m_data.ProfileInitalize == Models.ConfiguratorData.ProfileInitalizeMode.CreateProfileAndInitalizeDatabase)
                        {
                            InitializeDatabase();
                        }
                        else
                        {
                            Navigator.State = NavigatorState.CreateOkState(Resources.Names.AllarenConfigInitalizationSucceed, 6);
                        }
                    }
                });
        }

        /// <summary>
        /// Runs in the background: finds the application package in the local repository and reuses
        /// an installed copy of that version, or installs it. It applies patches unless they are
        /// turned off, makes sure the profile's database exists, and then runs the database
        /// creator. Each step is reported as a progress step, and any error is wrapped in an
        /// initialization error for the user.
        /// </summary>
        private void InitializeDatabase()
        {
            ThreadManager.RunAtBackground(
                (s, bwe) =>
                {
                    RepositoryPack pack = new RepositoryManager(new Models.RepositoryItemSet(ApplicationInfo.LocalRepository.RepositoryPath, false)).GetAllPackages().Where(i => i.PackName.Type == RepositoryPackType.AllarenApplication).FirstOrDefault();
                    // With no application package in the local repository there is nothing to
                    // install, so setup stops with a user-facing error.
                    if (pack == null) throw new UserException(ExceptionNames.AllarenApplicationPackNotFoundException);
                    using (var p = new ProgressState(-1))
                    {
                        AllarenApplication execVA = null;
                        using (p.Step(Names.ProgramInstallation))
                        {
                            if ((execVA = AllarenApplication.GetInstalledVersions(LocalRepositoryManager.Default).Where(i => i.Version == pack.PackName.Version).FirstOrDefault()) == null)
                                if ((execVA = AllarenApplication.InstalVersion(LocalRepositoryManager.Default, pack)) == null)
                                    throw new Exception(ExceptionNames.InstallationException);
                        }

                        if (Settings.ApplicationUserConfig.Config.NotUseAutoPatchInstal == false)
                            execVA.InstallPatches(p, new AllarenApplication.InstallPatchInfo() { HasLicenseForUpdate = true, HasPermissionForUpdate = true });

                        using (p.Step(Names.CreatingDatabase))
                        {
                            AllarenDatabase.AllarenDatabaseConnectionData connData = new AllarenDatabase.AllarenDatabaseConnectionData();
                            connData.Profile = m_data.Profile;

                            // This connection only proves that the database exists; it is disposed
                            // before the database creator runs.
                            using (AllarenDatabase db = new AllarenDatabase(connData))
                            {
                                //https://www.postgresql.org/docs/9.6/errcodes-appendix.html ; invalid_catalog_name “3D000”
                                try
                                {
                                    db.Open();
                                }
                                catch (Exception err)
                                {
                                    // If the database is missing, the code connects to the
                                    // postgres maintenance database with the profile's server and
                                    // credentials, creates the named database, and opens again.
                                    // Any other failure is rethrown.
                                    if (err.InnerException is Npgsql.PostgresException && ((Npgsql.PostgresException)err.InnerException).Code == "3D000")
                                    {
                                        var connData2 = new AllarenDatabase.AllarenDatabaseConnectionData();
                                        connData2.Profile = new Models.Profile() { DatabaseAddress = m_data.Profile.DatabaseAddress, DatabaseName = "postgres", DatabaseUser = m_data.Profile.DatabaseUser, DatabasePassword = m_data.Profile.DatabasePassword };
                                        using (AllarenDatabase temp = new AllarenDatabase(connData2)) temp.CreateDatabase(m_data.Profile.DatabaseName);

                                        db.Open();
                                    }
                                    else
                                        throw;
                                }
                            }
                        }

                        using (p.Step(Names.InitalizingDatabase))
                        {
                            execVA.RunDatabaseCreator(false, m_data.Profile, new Models.AllarenUser() { Login = "admin", Password = "baza" });
                        }
                    }
                },
                (s, bwe) =>
                {
                    if (bwe.Error != null)
                    {
                        Navigator.HandleError(new Exception(ExceptionNames.InitalizingDatabaseException, bwe.Error));
                    }
                    else
                    {
                        Navigator.State = NavigatorState.CreateOkState(Resources.Names.InitalizeingDatabaseSucceed, 6);
                    }
                });
        }
    }
}
