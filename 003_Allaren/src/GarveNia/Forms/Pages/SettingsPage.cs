/*
 * Edits the program settings through an m_data object whose properties are bound to the page's
 * text box and check boxes. Loading the page validates the data through the navigator. Save writes
 * the data to the configuration only when that validation passes, and Cancel reloads it from the
 * configuration and resets the bindings.
 */
using System;
using GarveNia.Models;
using System.Windows.Forms;
using GarveNia.Controls;

namespace GarveNia.Forms.Pages
{
    public partial class SettingsPage : Page
    {
        private SettingsData m_data;

        public SettingsPage()
        {
            // m_data must exist before the AddBinding calls below, which tie each control property
            // to one m_data property.
            m_data = new SettingsData();
            InitializeComponent();
            this.TB_ProgramDataLocation.AddBinding(PN => PN.Text, this.m_data, PN => PN.RepositoryDataPath);
            this.CB_AutoPatchInstal.AddBinding(PN => PN.Checked, this.m_data, PN => PN.AutoPatchInstal);
            this.CB_CheckForUpdate.AddBinding(PN => PN.Checked, this.m_data, PN => PN.AutoCheckForUpdate);
            this.CB_News.AddBinding(PN => PN.Checked, this.m_data, PN => PN.AutoCheckForNews);
            this.CB_InstallAllarenLanguagePackOnlyWithAllarenVersion.AddBinding(PN => PN.Checked, this.m_data, PN => PN.InstallAllarenLanguagePackOnlyWithAllarenVersion);
            this.CB_AllarenApplicationMonitor.AddBinding(PN => PN.Checked, this.m_data, PN => PN.AllarenApplicationMonitor);
            this.CB_TrayMode.AddBinding(PN => PN.Checked, this.m_data, PN => PN.TrayMode);
            this.CB_ForceToUseLocalDotNet.AddBinding(PN => PN.Checked, this.m_data, PN => PN.ForceToUseLocalDotNet);
        }
        protected override void OnPageLoad()
        {
            base.OnPageLoad();
            this.Navigator.CheckData(this.m_data);
            this.SetToolTips();
        }
        private void B_Browse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderDialog = new FolderBrowserDialog())
            {
                // The dialog opens at the current path, and only an OK result replaces the text
                // box, which is bound to RepositoryDataPath.
                folderDialog.SelectedPath = this.TB_ProgramDataLocation.Text;
                if(folderDialog.ShowDialog() == DialogResult.OK)
                {
                    this.TB_ProgramDataLocation.Text = folderDialog.SelectedPath;
                }
            }
        }
        private void B_DefaultPath_Click(object sender, EventArgs e)
        {
            this.TB_ProgramDataLocation.Text = ApplicationInfo.DefaultRepositoryData;
        }
        private void B_Save_Click(object sender, EventArgs e)
        {
            if (this.Navigator.CheckData(this.m_data))
            {
                this.m_data.SaveToCfg();
            }
            // The tool tips are set again and the tray is refreshed whether or not the check
            // passed.
            this.SetToolTips();
            ((MainForm)this.Navigator).RefreshTray();
        }
        private void B_Cancel_Click(object sender, EventArgs e)
        {
            this.m_data.LoadFromCfg();
            // The reload comes first so that ResetChildBindings works on the values read back from
            // the configuration.
            this.ResetChildBindings();
        }
        private void SetToolTips()
        {
            this.Navigator.SetToolTip(this.L_ProgramDataLocation, Resources.Names.ProgramDataLocationTip, DataErrorType.Information);
            this.Navigator.SetToolTip(this.B_BrowseProgramDataLocation, Resources.Names.SelectDirectory, DataErrorType.Information);
            this.Navigator.SetToolTip(this.B_DefaultPath, Resources.Names.DefaultProgramDataLocation, DataErrorType.Information);
        }
    }
}
