/*
 * Lets the user get profiles in one of two ways: by opening ProfileEditorPage on a new empty
 * Profile, or by importing profiles from an XML file into a new ProfileSet that is then committed.
 * Both actions set m_redirectToLoginPage, and from then on every OnPageLoad of this page navigates
 * on to LoginPage.
 */
using System;
using System.Windows.Forms;
using GarveNia.Models;
using GarveNia.Tasks;
using GarveNia.Tasks.Tasks;

namespace GarveNia.Forms.Pages
{
    public partial class ProfileInitalizePage : Page
    {
        /// <summary>
        /// False until a profile is created or imported, and never reset to false by this class.
        /// </summary>
        bool m_redirectToLoginPage;

        public ProfileInitalizePage()
        {
            InitializeComponent();
        }

        protected override void OnPageLoad()
        {
            base.OnPageLoad();
            if (m_redirectToLoginPage)
            {
                Navigator.Navigate<LoginPage>();
            }
        }

        private void B_CreateProfile_Click(object sender, EventArgs e)
        {
            Navigator.Navigate<ProfileEditorPage>(new ProfileEditorPage(new Profile()));
            m_redirectToLoginPage = true;
        }

        /// <summary>
        /// Profiles read from the chosen file are copied into a new set with ID -1 before
        /// committing. The page then forwards to the login page.
        /// </summary>
        private void B_ImportProfilesFromFile_Click(object sender, EventArgs e)
        {
            string fileLocation = null;
            // Returns without importing anything when no file is chosen.
            if (!FileManager.SelectFile(ref fileLocation, "Plik XML (*.xml)|*.xml"))
                return;
            ProfileSet set1 = new ProfileSet(fileLocation);
            ProfileSet set2 = new ProfileSet();
            foreach (Profile profile in set1.Items)
            {
                profile.ID = -1;
                set2.SetItem(profile);
            }
            set2.Commit();
            m_redirectToLoginPage = true;
            Navigator.Navigate<LoginPage>();
        }
    }
}
