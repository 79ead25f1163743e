/*
 * Tests open the starter's main window via WindowCollection.Open with a given controller, then
 * check which page or state results from navigation, menu clicks, startup message mode, closing
 * and showing dialogs. Every window test sets the static MainForm.Instance to null before its form
 * is disposed, so the next test does not inherit it. The Window collection makes xUnit run these
 * tests one after another, which matters because they share that static and Program's static
 * arguments.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GarveNia;
using GarveNia.Forms;
using GarveNia.Forms.Controllers;
using GarveNia.Forms.Pages;
using GarveNia.Forms.Pages.Configurator;
using GarveNia.Forms.Tools;
using Xunit;

namespace Allaren.Tests
{
    /// <summary>
    /// The starter's window under Xvfb: controllers, pages and dialogs are created and shown.
    /// </summary>
    [Collection("Window")]
    public class WindowTests
    {
        /// <summary>
        /// Runs the message loop twenty times with a 10 ms pause each, about 200 ms in all, so
        /// queued window messages are handled before the next assertion.
        /// </summary>
        static void Pump()
        {
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Every test creates its window here, so pages are already laid out when the first check
        /// runs.
        /// </summary>
        static MainForm Open(Controller controller)
        {
            var form = WindowCollection.Open(controller);
            Pump();
            return form;
        }

        [Fact]
        public void SetupWizard_NextAndBackMoveThroughItsPages()
        {
            var controller = new InstalatorController();
            using (var form = Open(controller))
            {
                Assert.IsType<HTMLPage>(form.CurrentPage);
                // The null sender and empty args stand in for a click on the forward button.
                controller.OnFoward(null, EventArgs.Empty);
                Assert.IsType<DataPathConfigure>(form.CurrentPage);
                controller.OnFoward(null, EventArgs.Empty);
                Assert.IsType<ImportRepositories>(form.CurrentPage);
                controller.OnFoward(null, EventArgs.Empty);
                Assert.IsType<ImportProfiles>(form.CurrentPage);
                ((ImportProfiles)form.CurrentPage).Settings.ProfileInitalize = GarveNia.Models.ConfiguratorData.ProfileInitalizeMode.CreateProfile;
                controller.OnFoward(null, EventArgs.Empty);
                // The step to the profile editor gets an extra pump before its check.
                Pump();
                Assert.IsType<ProfileEditorPage>(form.CurrentPage);
                controller.OnBack(null, EventArgs.Empty);
                Assert.IsType<ImportProfiles>(form.CurrentPage);
                MainForm.Instance = null;
            }
        }

        [Fact]
        public void StandardMenu_OpensEachPage()
        {
            // Makes sure at least one profile is stored, adding and committing one if the set is
            // empty.
            var profiles = new GarveNia.Models.ProfileSet();
            if (!profiles.Items.Any())
            {
                profiles.AddNew().Name = "Okno";
                profiles.Commit();
            }
            var controller = new StandardController();
            using (var form = Open(controller))
            {
                Assert.IsType<LoginPage>(form.CurrentPage);
                // ToArray forces the lazy Select, so each menu item is clicked in order and the
                // page it opens is recorded.
                var opened = controller.Menu.Select(item =>
                {
                    item.MouseClick(item, EventArgs.Empty);
                    Pump();
                    return form.CurrentPage.GetType();
                }).ToArray();
                // Five menu items are expected, and the first one leads back to the login page.
                Assert.Equal(new[] { typeof(LoginPage), typeof(AdministrationPage), typeof(SettingsPage), typeof(ToolsPage), typeof(HelpPage) }, opened);
                MainForm.Instance = null;
            }
        }

        [Fact]
        public void MessageMode_ShowsTheTextAsErrorStatusInsteadOfAutoLogin()
        {
            var program = typeof(GarveNia.Program);
            // Arguments are the mode word, a number and the message text.
            program.GetProperty("Arguments").SetValue(null, new[] { "MESSAGE", "1", "Brak połączenia" });
            using (var form = Open(new StandardController()))
            {
                // InitializeStartupMessage is private, so it is called by reflection and must
                // return true in message mode.
                Assert.True((bool)program.GetMethod("InitializeStartupMessage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null));
                Assert.Equal("Brak połączenia", form.State.Text);
                // A fresh error state with any text supplies the expected colour, since only
                // ForeColor is compared.
                Assert.Equal(NavigatorState.CreateErrorState("x").ForeColor, form.State.ForeColor);
                MainForm.Instance = null;
            }
        }

        [Fact]
        public void Closing_HidesTheTrayIcon()
        {
            using (var form = Open(new InstalatorController()))
            {
                // The icon as tray mode shows it; a visible icon left to Mono's finalizer crashes or hangs the process.
                var icon = (NotifyIcon)typeof(MainForm).GetField("NI_NotifyIcon", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                icon.Visible = true;
                form.Close();
                // Closing the form must hide the icon itself.
                Assert.False(icon.Visible);
                MainForm.Instance = null;
            }
        }

        [Fact]
        public void Dialogs_Open()
        {
            // Each dialog gets the smallest input it needs: one repository pack path built from
            // its name and one PostgreSQL version.
            Form[] dialogs =
            {
                new PasswordForm(),
                new SelectAllarenVersion(new[] { new RepositoryPack("/repo/" + new RepositoryPackName(RepositoryPackType.AllarenApplication, "2024.1").PackNameWithExtension) }),
                new SelectPostgreSqlVersion(new[] { new Version(15, 0) }),
                new DeinstalPacksForm(),
            };
            foreach (var dialog in dialogs)
                using (dialog)
                {
                    dialog.Show();
                    Pump();
                    // The type name is the failure message, so a failed check names the dialog.
                    Assert.True(dialog.Visible, dialog.GetType().Name);
                }
        }
    }
}
