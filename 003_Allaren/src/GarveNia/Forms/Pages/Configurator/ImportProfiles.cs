/*
 * Lets the user choose how the profile is set up and stores that choice in
 * Settings.ProfileInitalize. On each page load, InitalizeLayout hides the options that cannot
 * apply, the file box is bound to Settings.ImportProfileFile, and RB_Import_CheckedChanged maps
 * the checked radio button to a mode. Every radio button shares that handler, so Settings follows
 * each change, and the file box and its browse button are enabled only for the import-from-file
 * option.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GarveNia.Models;
using GarveNia.OldVersionSupport;

namespace GarveNia.Forms.Pages.Configurator
{
    public partial class ImportProfiles : ConfiguratorPage
    {
        /// <summary>
        /// True until the first InitalizeLayout run; only that run picks a default option, so later
        /// loads keep the user's choice.
        /// </summary>
        private bool m_checkFirst = true;

        public ImportProfiles()
        {
            InitializeComponent();  
        }

        protected override void OnPageLoad()
        {
            base.OnPageLoad();

            InitalizeLayout();

            TB_ProfilesFile.DataBindings.Clear();
            TB_ProfilesFile.AddBinding((PN) => PN.Text, this.Settings, (PN) => PN.ImportProfileFile, DataSourceUpdateMode.OnPropertyChanged);

            // Called directly so Settings and the enabled state match the checked option even when
            // no CheckedChanged fired.
            RB_Import_CheckedChanged(null, EventArgs.Empty);
        }

        private void InitalizeLayout()
        {
            // Defaults are applied in order, and each later visible option overrides the earlier
            // ones: with all three optional rows shown, the first run ends with RB_NoImport
            // checked, and with none shown it stays on RB_NewProfile.
            if (m_checkFirst)
            {
                RB_NewProfile.Checked = true;
            }

            if (Settings.RepositoryInitalize != ConfiguratorData.RepositoryInitalizeMode.Create ||
                !Settings.AddLocalRepository || !ApplicationInfo.LocalRepository.Exists)
            {
                // A row height of 0 collapses the space of the hidden option; the row is found
                // with GetRow rather than a fixed index.
                TLP_Layout.RowStyles[TLP_Layout.GetRow(RB_CreateNewDatabase)].Height = 0;
                RB_CreateNewDatabase.Visible = false;

                // A hidden option must not stay selected, so the choice falls back to a new
                // profile.
                if (RB_CreateNewDatabase.Checked)
                {
                    RB_NewProfile.Checked = true;
                }
            }
            else
            {
                TLP_Layout.RowStyles[TLP_Layout.GetRow(RB_CreateNewDatabase)].Height = 25;
                RB_CreateNewDatabase.Visible = true;

                if(m_checkFirst)
                {
                    RB_CreateNewDatabase.Checked = true;
                }
            }

            if (ZalledorProfileRegistry.FindAllAndTryParse().Count() == 0)
            {
                TLP_Layout.RowStyles[TLP_Layout.GetRow(RB_ImportFromRegister)].Height = 0;
                RB_ImportFromRegister.Visible = false;
            }
            else
            {
                TLP_Layout.RowStyles[TLP_Layout.GetRow(RB_ImportFromRegister)].Height = 25;
                RB_ImportFromRegister.Visible = true;

                if(m_checkFirst)
                {
                    RB_ImportFromRegister.Checked = true;
                }
            }

            // Profiles already present in a new ProfileSet make RB_NoImport, mapped to
            // UseExistingFile, available.
            if (new ProfileSet().Items.Count() == 0)
            {
                TLP_Layout.RowStyles[TLP_Layout.GetRow(RB_NoImport)].Height = 0;
                RB_NoImport.Visible = false;
            }
            else
            {
                TLP_Layout.RowStyles[TLP_Layout.GetRow(RB_NoImport)].Height = 25;
                RB_NoImport.Visible = true;

                if(m_checkFirst)
                {
                    RB_NoImport.Checked = true;
                }
            }

            m_checkFirst = false; //I Dont want do it again ;-)
        }

        private void RB_Import_CheckedChanged(object sender, EventArgs e)
        {
            TB_ProfilesFile.Enabled = RB_ImportFromFile.Checked;
            B_BrowseProfilesFile.Enabled = RB_ImportFromFile.Checked;

            if(RB_CreateNewDatabase.Checked)
            {
                Settings.ProfileInitalize = ConfiguratorData.ProfileInitalizeMode.CreateProfileAndInitalizeDatabase;
            }
            else if(RB_NewProfile.Checked)
            {
                Settings.ProfileInitalize = ConfiguratorData.ProfileInitalizeMode.CreateProfile;
            }
            else if (RB_ImportFromRegister.Checked)
            {
                Settings.ProfileInitalize = ConfiguratorData.ProfileInitalizeMode.FromRegistry;
            }
            else if (RB_ImportFromFile.Checked)
            {
                Settings.ProfileInitalize = ConfiguratorData.ProfileInitalizeMode.FromFile;
            }
            else
            {
                // Reached when RB_NoImport is checked or when no option is checked.
                Settings.ProfileInitalize = ConfiguratorData.ProfileInitalizeMode.UseExistingFile;
            }
        }

        private void B_BrowseProfilesFile_Click(object sender, EventArgs e)
        { 
            string selectFilePath = null;
            if (FileManager.SelectFile(ref selectFilePath, "Plik XML (*.xml)|*.xml", null))
            {
                TB_ProfilesFile.Text = selectFilePath;
            }
        }
    }
}
