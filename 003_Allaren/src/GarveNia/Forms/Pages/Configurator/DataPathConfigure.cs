/*
 * Edits the program data folder: the path box and the non-local checkbox are bound to Settings on
 * load, and the two buttons fill the box from a folder dialog or from the default location.
 */
using System;
using System.Windows.Forms;
using GarveNia.Models;

namespace GarveNia.Forms.Pages.Configurator
{
    public partial class DataPathConfigure : ConfiguratorPage
    {
        public DataPathConfigure()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Clearing first keeps a repeated load from adding a second Text binding, which
            // WinForms rejects.
            TB_ProgramDataLocation.DataBindings.Clear();
            TB_ProgramDataLocation.AddBinding((PN) => PN.Text, this.Settings, (PN) => PN.ProgramDataLocation);

            CB_AllowForNotLocalPath.AddBinding((PN) => PN.Checked, this.Settings, (PN) => PN.AllowForNotLocalPath);
            CB_AllowForNotLocalPath.Visible = (this.Settings.IsNotLocalPath || this.Settings.AllowForNotLocalPath);
        }

        /// <summary>
        /// Repeats the OnLoad visibility rule so the checkbox follows the current Settings after an
        /// error.
        /// </summary>
        public override void OnPageSettingsError()
        {
            CB_AllowForNotLocalPath.Visible = (this.Settings.IsNotLocalPath || this.Settings.AllowForNotLocalPath);
        }

        private void B_BrowseProgramDataLocation_Click(object sender, EventArgs e)
        {
            // The dialog opens at the typed path, and on cancel the box keeps its text.
            using (var folder = new FolderBrowserDialog { SelectedPath = TB_ProgramDataLocation.Text })
            {
                if (folder.ShowDialog() == DialogResult.OK)
                {
                    TB_ProgramDataLocation.Text = folder.SelectedPath;
                }
            }
        }

        private void B_DefaultPath_Click(object sender, EventArgs e)
        {
            TB_ProgramDataLocation.Text = ApplicationInfo.DefaultRepositoryData;
        }
    }
}
