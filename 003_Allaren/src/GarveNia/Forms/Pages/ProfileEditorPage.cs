using System;
using GarveNia.Controls;
using GarveNia.Models;
using GarveNia.MVC;
using GarveNia.Resources;

namespace GarveNia.Forms.Pages
{
    public partial class ProfileEditorPage : Page
    {
        private ProfileSet m_profileSet;
        public Profile Profile { get; private set; }

        /// <summary>
        /// Gets or sets value that indicates whether the bottom methu should be visible or not
        /// </summary>
        public bool ShowBottomMenu
        {
            // Hiding this panel also hides Save, Cancel, Remove and Export.
            get { return P_BottomMenu.Visible; }
            set { P_BottomMenu.Visible = value; }
        }

        public ProfileEditorPage(Profile p)
        {
            InitializeComponent();

            Profile = p;

            // add selectable items to the AllarenApplicationTypes
            CB_AllarenApplicationMode.Items.Add(new NameValue<AllarenApplicationType>(AllarenApplicationType.Normal, "Tryb normalny"));
            CB_AllarenApplicationMode.Items.Add(new NameValue<AllarenApplicationType>(AllarenApplicationType.Reader, "Tryb czytnika"));
            CB_AllarenApplicationMode.Items.Add(new NameValue<AllarenApplicationType>(AllarenApplicationType.Bot, "Tryb bota"));
            CB_AllarenApplicationMode.Items.Add(new NameValue<AllarenApplicationType>(AllarenApplicationType.RCP, "RCP"));

            // Runs after Profile is assigned, because every binding targets that instance.
            InitalizeBindings();
        }

        protected override void OnPageLoad()
        {
            base.OnPageLoad();

            // Remove and Save both work on this set, so it must exist before any button is
            // clicked.
            m_profileSet = new ProfileSet();

            // if profile is already saved, then it cannot be removed.
            B_Remove.Visible = Profile.Saved;

            // if profile is already saved, show option to export settings to a file
            B_Export.Visible = Profile.Saved;


            // select application mode
            foreach (NameValue<AllarenApplicationType> item in CB_AllarenApplicationMode.Items)
            {
                if (item.Value == Profile.AllarenApplicationType)
                {
                    CB_AllarenApplicationMode.SelectedItem = item;
                    break;
                }
            }

            // attach eventhandlers
            TB_DB_Address.TextChanged += new EventHandler(DatabaseInfo_TextChanged);
            TB_DB_Name.TextChanged += new EventHandler(DatabaseInfo_TextChanged);
            TB_DB_User.TextChanged += new EventHandler(DatabaseInfo_TextChanged);
            // Changing the run mode also clears the database password, the same as editing the
            // address, name or user.
            CB_AllarenApplicationMode.SelectedIndexChanged += new EventHandler(DatabaseInfo_TextChanged);
        }

        /// <summary>
        /// Commits changes performaed by the UI operator
        /// </summary>
        public bool SaveModel()
        {
            // save type
            Profile.AllarenApplicationType = ((NameValue<AllarenApplicationType>)CB_AllarenApplicationMode.SelectedItem).Value;
            // check data
            return this.Navigator.CheckData(Profile);
        }

        private void InitalizeBindings()
        {
            // bind controls
            TB_ProfileName.AddBinding(PN => PN.Text, Profile, PN => PN.Name);

            TB_DB_Address.AddBinding(PN => PN.Text, Profile, PN => PN.DatabaseAddress);
            TB_DB_Name.AddBinding(PN => PN.Text, Profile, PN => PN.DatabaseName);
            TB_DB_User.AddBinding(PN => PN.Text, Profile, PN => PN.DatabaseUser);
            TB_DB_Password.AddBinding(PN => PN.Password, Profile, PN => PN.DatabasePassword);

            CB_AutoLogin.AddBinding(PN => PN.Checked, Profile, PN => PN.AutoLogin);
            TB_AutoLogin_UserName.AddBinding(PN => PN.Text, Profile, PN => PN.AutoLoginUserName);
            TB_AutoLogin_Password.AddBinding(PN => PN.Password, Profile, PN => PN.AutoLoginUserPassword);

            TB_CfgFileLocation.AddBinding(PN => PN.Text, Profile, PN => PN.CfgFileLocation);
            CB_PrivateRepository.AddBinding(PN => PN.Checked, Profile, PN => PN.UsePrivateRepository);
        }

        // event handlers

        /// <summary>
        /// Removes desired profile from list of profiles
        /// </summary>
        private void B_Remove_Click(object sender, EventArgs e)
        {
            // Only reachable for a saved profile, because the button is shown only when
            // Profile.Saved is true.
            m_profileSet.Remove(Profile);
            m_profileSet.Commit();

            Close();
        }

        /// <summary>
        /// Validates new item and saves it to profiles set
        /// </summary>
        private void B_Save_Click(object sender, EventArgs e)
        {
            // save model. 
            if (SaveModel())
            {
                // add/update item in profile set
                m_profileSet.SetItem(Profile);
                m_profileSet.Commit();

                Close();
            }
        }

        /// <summary>
        /// Cancel an operation and close this editor
        /// </summary>
        private void B_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enables or disables the 'Login' textBox
        /// </summary>
        private void CB_AutoLogin_CheckedChanged(object sender, EventArgs e)
        {
            TB_AutoLogin_UserName.Enabled = CB_AutoLogin.Checked;
            TB_AutoLogin_Password.Enabled = CB_AutoLogin.Checked;
        }

        /// <summary>
        /// Shows window that selects fille
        /// </summary>
        private void B_Browse_Click(object sender, EventArgs e)
        {
            // SelectFile fills this through ref. The path box changes only when a file is chosen.
            string fileName = null;

            // try to open XML file or Configuration file
            if (FileManager.SelectFile(ref fileName,
                "Plik XML (*.xml)|*.xml|" +
                "Plik cfg (*.cfg)|*.cfg"))
            {
                // save file name
                TB_CfgFileLocation.Text = fileName;
            }
        }

        /// <summary>
        /// Clears password box when user changes anything in configuration
        /// </summary>
        private void DatabaseInfo_TextChanged(object sender, EventArgs e)
        {
            // After any connection change, the password has to be typed again.
            TB_DB_Password.Text = "";
        }

        /// <summary>
        /// Saves current profile to new file.
        /// </summary>
        private void B_Export_Click(object sender, EventArgs e)
        {
            string fileName = null;

            // If the dialog is cancelled, no file is created.
            if (!FileManager.SelectNewFile(ref fileName, "Plik XML (*.xml)|*.xml"))
                return;

            // create new, separate profile set (xml)
            ProfileSet s = new ProfileSet(fileName);
            // The profile goes into the export set with ID -1, and that set's Commit renumbers it.
            // The original ID is put back after the Commit, so the profile being edited keeps its
            // own ID.
            int id = Profile.ID;
            Profile.ID = -1;

            // add profile to newly created profile set
            s.SetItem(Profile);

            // commit changes to just-now created XML file
            s.Commit();

            Profile.ID = id;
        }
    }
}
