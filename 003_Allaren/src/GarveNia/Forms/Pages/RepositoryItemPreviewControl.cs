/*
 * Shows one repository item as a small card: a colored badge for how the item is located, a label
 * with the pack name parsed from its path, a download button and a copy-path menu. The constructor
 * stores the owning page and the item, then fills the labels through RefreshInfo, which needs Page
 * set first because it reads Page.Navigator. Downloading runs in the background: it copies the
 * item into a chosen folder and, for an application pack, follows it with its numbered patches
 * until one can't be found or fetched. The outcome is reported to MainForm.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GarveNia.Controls;
using System.Drawing;

namespace GarveNia.Forms.Pages
{
    public partial class RepositoryItemPreviewControl : UserControl
    {
        public RepositoryContentPreviewPage Page { get; private set; }
        public Models.RepositoryItem RepositoryItem { get; private set; }
        public RepositoryItemPreviewControl(RepositoryContentPreviewPage page, Models.RepositoryItem item)
        {
            this.InitializeComponent();
            this.Page = page;
            this.RepositoryItem = item;
            this.RefreshInfo();
        }
        public void RefreshInfo()
        {
            // HTTP items get a green badge, and every other location type falls into the blue
            // branch.
            if(this.RepositoryItem.LocationType == ResourceLocationType.HTTP)
            {
                this.P_LocationType.BackColor = Color.Honeydew;
                this.P_LocationType.BorderColor = Color.LightGreen;
            }
            else
            {
                this.P_LocationType.BackColor = Color.FromArgb(224, 242, 255);
                this.P_LocationType.BorderColor = Color.FromArgb(101, 179, 255);
            }
            this.L_LocationType.Text = this.RepositoryItem.LocationTypeName;
            // The path is parsed as a pack name, and any parse failure shows the localized
            // unknown-type text instead of letting the constructor throw.
            try
            {
                RepositoryPackName tmpName = new RepositoryPackName(this.RepositoryItem.ResolvedFullPath);
                this.L_ItemTypeAndVersion.Text = tmpName.ToString();
            }
            catch
            {
                this.L_ItemTypeAndVersion.Text = Resources.Names.UnknownType;
            }
            this.Page.Navigator.SetToolTip(this.L_ItemTypeAndVersion, this.L_ItemTypeAndVersion.Text, DataErrorType.Information);
        }
        private void B_Download_Click(object sender, EventArgs e)
        {

            string targetDirectory = null;
            if (!FileManager.SelectDirectory(ref targetDirectory)) return;
            // The source path and the target folder are passed in as the worker argument and read
            // back as data[0] and data[1].
            ThreadManager.RunAtBackground(new string[] { this.RepositoryItem.ResolvedFullPath, targetDirectory },
                (s, bwe) =>
                {
                    string[] data = bwe.Argument as string[];
                    // Only one transfer may run at a time. The UserException ends the work and
                    // reaches HandleError through bwe.Error.
                    if(FileTransferStatus.ActiveStatuses.Count() > 0)
                    {
                        throw new UserException(Resources.Names.CanDownloadOnlyOneFileAtTheTime);
                    }
                    RepositoryPack mainPack = null;
                    try
                    {
                        mainPack = new RepositoryPack(data[0]);
                    }
                    catch
                    {
                        throw new UserException(Resources.ExceptionNames.FileNameException);
                    }
                    FileManager.DownloadFile(data[0], System.IO.Path.Combine(data[1], mainPack.PackName.PackNameWithExtension));
                    if (mainPack.PackName.Type == RepositoryPackType.AllarenApplication)
                    {
                        // Download all patches
                        string allarenVersion = mainPack.PackName.Version;
                        RepositoryManager manager = new RepositoryManager(this.Page.RepositoryContent);
                        int downloadCount = 0;
                        // Patches are numbered from 1. With downloadCount at 0 the name asks for
                        // patch 1, after that download it asks for patch 2, and so on. The loop
                        // stops at the first patch whose lookup throws or whose download fails, so
                        // if patches 1 and 2 exist and 3 does not, exactly two are downloaded.
                        while (true)
                        {
                            RepositoryPackName patchName = new RepositoryPackName(RepositoryPackType.AllarenApplicationPatch, allarenVersion, (downloadCount + 1).ToString());
                            RepositoryPack patch = null;
                            try
                            {
                                patch = manager.FindItemWithExactVersion(patchName.Type, patchName.Version, patchName.VersionTo) as RepositoryPack;
                            }
                            catch
                            {
                                break;
                            }
                            // When the repository content has no exact match, the patch is taken
                            // by file name under FileManager.GetPath of the main item's path.
                            if(patch == null)
                            {

                                patch = new RepositoryPack(System.IO.Path.Combine(FileManager.GetPath(this.RepositoryItem.ResolvedFullPath), patchName.PackNameWithExtension));
                            }
                            try
                            {
                                FileManager.DownloadFile(patch.ResolvedFullPath, System.IO.Path.Combine(data[1], patch.PackName.PackNameWithExtension));
                                downloadCount++;
                            }
                            catch
                            {
                                break;
                            }
                        }
                    }

                },
                (s, bwe) =>
                {
                    if (bwe.Error != null) MainForm.Instance.HandleError(bwe.Error);
                    else MainForm.Instance.State = NavigatorState.OperationSucceeded;
                });
        }

        private void TSMI_Copy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(this.RepositoryItem.ResolvedFullPath, TextDataFormat.UnicodeText);
        }
    }
}
