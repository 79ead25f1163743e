/*
 * Sets up the navigator for package creation, with a menu that switches between one shared log
 * page and the help page.
 */
using System;
using GarveNia.Forms.Pages;

namespace GarveNia.Forms.Controllers
{
    public class PackCreateController : Controller
    {
        /// <summary>
        /// The log page is built once and reused, so its content stays between visits.
        /// </summary>
        LogViewerPage m_logPage = new LogViewerPage(typeof(object));

        public PackCreateController()
        {
            Menu = new NavigatorMenu();
            Menu.Add(new NavigatorMenuItem()
            {
                Text = Resources.Names.Log,
                MouseClick = GetHomePage
            });

            Menu.Add(new NavigatorMenuItem()
            {
                Text = Resources.Names.Help,
                MouseClick = GoHelpPage
            });
        }

        public override Page GetHomePage()
        {
            return m_logPage;
        }

        /// <summary>
        /// Menu handler that shows the same log page GetHomePage() returns.
        /// </summary>
        void GetHomePage(object sender, EventArgs e)
        {
            Navigator.Navigate(m_logPage);
        }

        void GoHelpPage(object sender, EventArgs e)
        {
            Navigator.Navigate<HelpPage>();
        }
    }
}
