/*
 * Lets the user choose between creating a new repository set and importing one from an XML file,
 * and which repositories a new set gets. OnPageLoad binds the file box and both checkboxes to
 * Settings with immediate updates, then reruns InitalizeLayout so its forced checkbox values reach
 * Settings. The radio handler writes Settings.RepositoryInitalize, which the profile page reads to
 * decide whether to offer creating a new database.
 */
using System;
using GarveNia.Models;

namespace GarveNia.Forms.Pages.Configurator
{
    public partial class ImportRepositories : ConfiguratorPage
    {
        public ImportRepositories()
        {
            InitializeComponent();
            // Runs from the constructor and again after OnPageLoad binds these boxes to Settings.
            InitalizeLayout();
        }

        private void InitalizeLayout()
        {
            // Without a local repository its row is hidden, it is unchecked and
            // CB_AddZENDELORRepository is checked.
            if(!ApplicationInfo.LocalRepository.Exists)
            {
                TLP_Layout.RowStyles[TLP_Layout.GetRow(CB_AddLocalRepository)].Height = 0;
                CB_AddLocalRepository.Visible = false;

                CB_AddLocalRepository.Checked = false;
                CB_AddZENDELORRepository.Checked = true;
            }
            else
            {
                // With a local repository, the row is shown again and both boxes are enabled, but
                // their checked states are left to the user and the bindings.
                TLP_Layout.RowStyles[TLP_Layout.GetRow(CB_AddLocalRepository)].Height = 25;
                CB_AddLocalRepository.Visible = true;
                
                CB_AddLocalRepository.Enabled = true;
                CB_AddZENDELORRepository.Enabled = true;
            }
        }

        protected override void OnPageLoad()
        {
            base.OnPageLoad();

            TB_RepositoriesFile.DataBindings.Clear();
            TB_RepositoriesFile.AddBinding((PN) => PN.Text, this.Settings, (PN) => PN.ImportRepositoryFile, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            CB_AddLocalRepository.DataBindings.Clear();
            CB_AddLocalRepository.AddBinding((PN) => PN.Checked, this.Settings, (PN) => PN.AddLocalRepository, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            CB_AddZENDELORRepository.DataBindings.Clear();
            CB_AddZENDELORRepository.AddBinding((PN) => PN.Checked, this.Settings, (PN) => PN.AddZENDELORRepository, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            // Running after binding means that, without a local repository, Settings ends with
            // AddLocalRepository false and AddZENDELORRepository true.
            InitalizeLayout();
        }

        private void B_BrowseRepositoriesFile_Click(object sender, EventArgs e)
        {
            string selectFilePath = null;
            // A cancelled selection leaves the file box unchanged.
            if (FileManager.SelectFile(ref selectFilePath, "Plik XML (*.xml)|*.xml", null))
            {
                TB_RepositoriesFile.Text = selectFilePath;
            }
        }

        private void RB_Initalize_CheckedChanged(object sender, EventArgs e)
        {
            this.TB_RepositoriesFile.Enabled = RB_ImportFromFile.Checked;
            this.B_BrowseRepositoriesFile.Enabled = RB_ImportFromFile.Checked;

            // Only two radio buttons drive this handler, so any state other than creating a new
            // set means FromFile.
            if (RB_CreateNewRepositorySet.Checked)
            {
                Settings.RepositoryInitalize = ConfiguratorData.RepositoryInitalizeMode.Create;
            }
            else
            {
                Settings.RepositoryInitalize = ConfiguratorData.RepositoryInitalizeMode.FromFile;
            }
        }
    }
}
