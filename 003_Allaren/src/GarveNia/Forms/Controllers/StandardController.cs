/*
 * Sets up the main navigator after setup, with five menu entries: login, administration, settings,
 * tools and help. The login page is created once, serves as the home page and is reused on every
 * visit, so its state persists. Settings and tools get a new page on each click. Administration
 * and help are opened by type through Navigate<T>, leaving the navigator to decide on the
 * instance.
 */
using System;

namespace GarveNia.Forms.Controllers
{
    public class StandardController : Controller
    {
        Pages.LoginPage m_loginPage = new Pages.LoginPage();

        public StandardController()
        {
            Menu = new NavigatorMenu();
            Menu.Add(new NavigatorMenuItem()
            {
                Text = Resources.Names.LoginPageName,
                MouseClick = GoLoginPage
            });

            Menu.Add(new NavigatorMenuItem()
            {
                Text = Resources.Names.AdministrationPageName,
                MouseClick = GoAdministrationPage
            });

            Menu.Add(new NavigatorMenuItem()
            {
                Text = Resources.Names.Settings,
                MouseClick = GoSettingsPage
            });

            Menu.Add(new NavigatorMenuItem()
            {
                Text = Resources.Names.Tools,
                MouseClick = GoToolsPage
            });

            Menu.Add(new NavigatorMenuItem()
            {
                Text = Resources.Names.Help,
                MouseClick = GoHelpPage
            });
        }

        public override Page GetHomePage()
        {
            return m_loginPage;
        }

        void GoLoginPage(object sender, EventArgs e)
        {
            Navigator.Navigate(m_loginPage);
        }

        void GoAdministrationPage(object sender, EventArgs e)
        {
            Navigator.Navigate<Pages.AdministrationPage>();
        }

        void GoSettingsPage(object sender, EventArgs e)
        {
            // A new SettingsPage is built on every click, so unsaved changes from an earlier visit
            // are not kept.
            Navigator.Navigate(new Pages.SettingsPage());
        }

        void GoToolsPage(object sender, EventArgs e)
        {
            Navigator.Navigate(new Pages.ToolsPage());
        }

        void GoHelpPage(object sender, EventArgs e)
        {
            Navigator.Navigate<Pages.HelpPage>();
        }
    }
}
