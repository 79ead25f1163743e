/*
 * Shows one news card for a RepositoryPack: when it was added, a type and version label parsed
 * from the pack path, and a download button. A click asks for a target directory and then
 * downloads the pack on a background worker. Any failure, including a refusal while another
 * transfer is active, reaches MainForm.Instance.HandleError through the completion callback.
 */
#nullable disable
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarveNia.Resources;

namespace GarveNia.Forms.Pages
{
    public partial class NewsFileControl : UserControl
    {
        #region Properties
        public RepositoryPack Pack { get; private set; }
        public DateTime? AddedTime { get; private set; }
        #endregion

        #region Constructors
        public NewsFileControl(RepositoryPack pack, DateTime? addedTime)
        {
            InitializeComponent();
            Pack = pack;
            AddedTime = addedTime;

            // A null addedTime leaves the date label empty.
            L_Date.Text = AddedTime != null ? string.Format("{0} {1}", AddedTime.Value.ToShortDateString(), AddedTime.Value.ToShortTimeString() ) : string.Empty;

            // If RepositoryPackName throws on the path, the label falls back to Names.UnknownType.
            try
            {
                var packName = new RepositoryPackName(Pack.ResolvedFullPath);
                L_ItemTypeAndVersion.Text = packName.ToString();
            }
            catch
            {
                L_ItemTypeAndVersion.Text = Names.UnknownType;
            }
        }
        #endregion

        #region Event handlers
        private void B_Download_Click(object sender, EventArgs e)
        {
            string path = null;
            // A false result, such as a cancelled dialog, ends the click with no download.
            if (!FileManager.SelectDirectory(ref path, null)) return;
            ThreadManager.RunAtBackground(
                delegate(object s, DoWorkEventArgs bwe)
                {
                    var args = (string[])bwe.Argument; /* [0] - Path */
                    // Only one transfer may run at a time. This exception comes back as bwe.Error
                    // in the completion delegate.
                    if (FileTransferStatus.ActiveStatuses.Count() > 0) throw new UserException(Names.CanDownloadOnlyOneFileAtTheTime);

                    // The file is saved in the chosen directory under the pack's name with its
                    // extension.
                    FileManager.DownloadFile(Pack.ResolvedFullPath, Path.Combine(path, Pack.PackName.PackNameWithExtension), true);
                },
                delegate(object s, RunWorkerCompletedEventArgs bwe)
                {
                    if (bwe.Error != null) MainForm.Instance.HandleError(bwe.Error);
                    else
                    {
                        MainForm.Instance.State = NavigatorState.OperationSucceeded;
                    }
                });
        }
        #endregion
    }
}
