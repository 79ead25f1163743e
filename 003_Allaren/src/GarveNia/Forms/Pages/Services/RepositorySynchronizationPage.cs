/*
 * Edits the settings of the repository synchronization service through one page-data object. The
 * constructor builds the controls and binds five of them to that object's properties. The browse
 * buttons fill the path boxes from file and folder dialogs. Save writes the data to configuration
 * only after Navigator.CheckData accepts it, and Cancel reloads it from configuration.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using GarveNia.Models;
using GarveNia.Services;
using GarveNia.Resources;

namespace GarveNia.Forms.Pages.Services
{
    public partial class RepositorySynchronizationPage : AllarenServicePage
    {
        /// <summary>
        /// Every binding points at this one instance, so Save and Cancel act on exactly what the
        /// controls show.
        /// </summary>
        private readonly RepositorySynchronizationPageData _data;

        protected override TeldaNix Service => ApplicationInfo.Services.RepositorySynchronizationService;

        public RepositorySynchronizationPage()
        {
            _data = new RepositorySynchronizationPageData();

            // Controls are created here, so this must run before the bindings below reference
            // them.
            InitializeComponent();

            CB_AutoStart.AddBinding(PN => PN.Checked, _data, PN => PN.AutoStart);
            TB_LocalRepositoryPath.AddBinding(PN => PN.Text, _data, PN => PN.RepositoryPath);
            TB_RepositoryStorageDirectory.AddBinding(PN => PN.Text, _data, PN => PN.RepositoryStorageDirectory);
            TB_AllarenVersions.AddBinding(PN => PN.Text, _data, PN => PN.SynchronizeAllarenVersions);
            NUD_Interval.AddBinding(PN => PN.Value, _data, PN => PN.SynchronizeIntervalInMinutes);

            SetRegisterUnregisterButton(B_RegisterUnregister);
        }

        private void B_BrowseLocalRepositoryPath_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current path, and the text changes only on OK.
            using (OpenFileDialog ofd = new OpenFileDialog
            {
                Multiselect = false,
                CheckFileExists = true,
                FileName = TB_LocalRepositoryPath.Text
            })
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                    TB_LocalRepositoryPath.Text = ofd.FileName;
            }
        }

        private void B_BrowseRepositoryStorageDirectory_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog ofd = new FolderBrowserDialog
            {
                SelectedPath = TB_RepositoryStorageDirectory.Text
            })
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                    TB_RepositoryStorageDirectory.Text = ofd.SelectedPath;
            }
        }

        private void B_Save_Click(object sender, EventArgs e)
        {
            // If the check fails, nothing is saved and the edits stay on screen.
            if (Navigator.CheckData(_data))
                _data.SaveToCfg();
        }

        private void B_Cancel_Click(object sender, EventArgs e)
        {
            // The reload comes before the binding reset, so the controls show the configuration
            // values.
            _data.LoadFromCfg();
            this.ResetChildBindings();
        }
    }
}
