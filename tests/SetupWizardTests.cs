/*
 * Runs the first-run wizard from start to finish with a new profile that also creates its
 * database, then checks the database rows, the saved profile and the unpacked application files.
 * Each OnFoward call moves the wizard one page on, and the controls of the page reached are filled
 * before the next call. The fields take copies of the profile file, the repository file and the
 * data path when the test class is built, before the wizard changes them, and Dispose writes them
 * back.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GarveNia;
using GarveNia.Forms.Controllers;
using GarveNia.Forms.Pages;
using GarveNia.Forms.Pages.Configurator;
using GarveNia.Models;
using GarveNia.Resources;
using GarveNia.Settings;
using Xunit;

namespace Allaren.Tests
{
    /// <summary>
    /// The first-run wizard to its end with a new profile and a new database. The wizard replaces the profile and
    /// repository sets and the data path, so they are put back afterwards.
    /// </summary>
    [Collection("Window")]
    public class SetupWizardTests : StarterTestBase
    {
        /// <summary>
        /// A null here means there was no profile file before the test, so Restore deletes the one
        /// the wizard wrote.
        /// </summary>
        readonly string m_profiles = File.Exists(ProfileSet.DefaultDataFileLocation) ? File.ReadAllText(ProfileSet.DefaultDataFileLocation) : null;
        readonly string m_repositories = File.Exists(RepositorySet.DefaultDataFileLocation) ? File.ReadAllText(RepositorySet.DefaultDataFileLocation) : null;
        readonly string m_dataPath = ApplicationUserConfig.Config.RepositoryDataPath;

        /// <summary>
        /// A PasswordControl takes its value through Password and not Text. WriteValue pushes each
        /// value into its bound object at once, because focus never leaves the field the way a
        /// user's would.
        /// </summary>
        static void Enter(Control control, string text)
        {
            if (control is GarveNia.Controls.PasswordControl password)
                password.Password = text;
            else
                control.Text = text;
            foreach (Binding binding in control.DataBindings)
                binding.WriteValue();
        }

        /// <summary>
        /// A null text means the file did not exist before the test, so it is deleted and not left
        /// behind holding the wizard's data.
        /// </summary>
        static void Restore(string file, string text)
        {
            if (text == null)
                File.Delete(file);
            else
                File.WriteAllText(file, text);
        }

        [Fact]
        public void NewDatabase_IsCreatedWithTheProgramStructure()
        {
            // The wizard takes the local repository beside the starter's assembly: here the packs beside the tests.
            var controller = new InstalatorController();
            var form = Open(controller);
            controller.OnFoward(null, EventArgs.Empty);
            // The first page's Settings is kept because the wizard's later choices go into this
            // same object, as the profile mode does below.
            var data = ((DataPathConfigure)form.CurrentPage).Settings;
            Enter(Field<Control>(form.CurrentPage, "TB_ProgramDataLocation"), Path.Combine(m_temp, "data"));
            controller.OnFoward(null, EventArgs.Empty);
            Field<CheckBox>(form.CurrentPage, "CB_AddLocalRepository").Checked = true;
            Field<CheckBox>(form.CurrentPage, "CB_AddZENDELORRepository").Checked = false;
            controller.OnFoward(null, EventArgs.Empty);
            // The profile mode is set on the settings object directly, not through a control on
            // the page.
            data.ProfileInitalize = ConfiguratorData.ProfileInitalizeMode.CreateProfileAndInitalizeDatabase;
            controller.OnFoward(null, EventArgs.Empty);
            var editor = (ProfileEditorPage)form.CurrentPage;
            foreach (var (name, text) in new[] { ("TB_ProfileName", m_name), ("TB_DB_Address", "127.0.0.1:5432"), ("TB_DB_Name", m_name), ("TB_DB_User", "allaren"), ("TB_DB_Password", "allaren") })
                Enter(Field<Control>(editor, name), text);
            controller.OnFoward(null, EventArgs.Empty);
            Assert.IsType<ProcessConfiguration>(form.CurrentPage);

            // The wait ends on either success or the error page, so the assertion after it can
            // show the error page's texts.
            Pump(() => form.State?.Text == Names.InitalizeingDatabaseSucceed || form.CurrentPage is ErrorPage);
            Assert.True(form.State?.Text == Names.InitalizeingDatabaseSucceed, Texts(form.CurrentPage));
            Assert.Equal("2019-07-03 18:00:00|1", Psql("SELECT vmax, patchmax FROM allaren.tc_version", m_name));
            Assert.Equal("admin", Psql("SELECT p_login FROM allaren.tb_pracownicy", m_name));
            Assert.Contains(new ProfileSet().Items, x => x.Name == m_name && x.DatabaseName == m_name);
            // The folder name is the pack name for the version: "2019-07-03 18:00:00" becomes
            // [2019-07-03__18..00..00].
            Assert.True(File.Exists(Path.Combine(m_temp, "data", "[allaren_app][2019-07-03__18..00..00]", "a-mag.exe")));
        }

        /// <summary>
        /// The base cleanup runs first, then the captured files and data path are written back, and
        /// Commit saves the data path.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            Restore(ProfileSet.DefaultDataFileLocation, m_profiles);
            Restore(RepositorySet.DefaultDataFileLocation, m_repositories);
            ApplicationUserConfig.Config.RepositoryDataPath = m_dataPath;
            ApplicationUserConfig.Config.Commit();
        }
    }
}
