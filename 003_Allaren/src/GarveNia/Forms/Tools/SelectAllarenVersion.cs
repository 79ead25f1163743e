/*
 * Lets the user pick one RepositoryPack from the packs passed to the constructor, and shows its
 * description and version beside the list. FillList rebuilds the list from Packs, hiding beta
 * packs unless the show-beta box is checked. The selection handler turns the selected item back
 * into SelectedPack and enables OK only while one is set. An empty Packs sequence stops the form
 * during loading with a UserException.
 */
namespace GarveNia.Forms.Tools
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using GarveNia.Resources;

    public class SelectAllarenVersion : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        private ListView LV_VersionList;
        private Controls.NiceTextBox TB_Log;

        /// <summary>
        /// Reads through SelectedPack, so it is only meaningful after a selection has been made;
        /// with no selection SelectedPack is null.
        /// </summary>
        public string Version
        {
            get
            {
                return this.SelectedPack.PackName.Version;
            }
        }
        public RepositoryPack SelectedPack { get; set; }
        public IEnumerable<RepositoryPack> Packs { get; private set; }
        private Controls.ColorPanel colorPanel1;
        private Button B_Ok;
        private Controls.ColorPanel colorPanel2;
        private Label L_Version;
        private CheckBox CB_ShowBeta;

        public SelectAllarenVersion(IEnumerable<RepositoryPack> packs)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.Packs = packs;
            // The list is built before the form is shown, so the checkbox's designer default
            // decides whether beta packs appear at first.
            this.FillList(this.CB_ShowBeta.Checked);
        }


        protected override void OnLoad(EventArgs e)
        {
            // Count() enumerates Packs here, separately from FillList's own enumeration. With no
            // packs the form is closed and the exception leaves OnLoad, so base.OnLoad and the
            // Load event are skipped.
            if (this.Packs.Count() == 0)
            {
                this.Close();
                throw new UserException(ExceptionNames.NewAllarenVersionNotFoundException);
            }

            base.OnLoad(e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FillList(bool showBeta)
        {
            this.LV_VersionList.Clear();
            foreach (var item in this.Packs)
            {
                if (showBeta || !item.PackName.IsBetaVersion)
                {
                    // A beta pack with version 2.1 is listed as "2.1 [beta]"; the pack is kept in
                    // Tag so the selection handler can recover it without parsing the text.
                    this.LV_VersionList.Items.Add(new ListViewItem() { Text = item.PackName.Version + (item.PackName.IsBetaVersion ? " [beta]" : ""), Tag = item });
                }

            }
        }

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        private void B_Ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void LV_VersionList_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Zero selected items clears SelectedPack, the description, the version label and
            // disables OK. Otherwise the first selected item's Tag is used, which is the only one
            // because MultiSelect is off.
            if (this.LV_VersionList.SelectedItems is not null && this.LV_VersionList.SelectedItems.Count == 0)
            {
                this.SelectedPack = null;
            }
            else
            {
                this.SelectedPack = this.LV_VersionList.SelectedItems[0].Tag as RepositoryPack;
            }

            this.TB_Log.Text = this.SelectedPack != null ? this.SelectedPack.Description : null;
            this.L_Version.Text = this.SelectedPack != null ? this.SelectedPack.PackName.Version : null;
            this.B_Ok.Enabled = this.SelectedPack != null;
        }

        private void CB_HideBeta_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox's state means show beta; the items are recreated, so any choice must be
            // picked again after toggling it.
            this.FillList(this.CB_ShowBeta.Checked);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectAllarenVersion));
            this.LV_VersionList = new System.Windows.Forms.ListView();
            this.L_Version = new System.Windows.Forms.Label();
            this.colorPanel2 = new Controls.ColorPanel();
            this.TB_Log = new Controls.NiceTextBox();
            this.colorPanel1 = new Controls.ColorPanel();
            this.CB_ShowBeta = new System.Windows.Forms.CheckBox();
            this.B_Ok = new System.Windows.Forms.Button();
            this.colorPanel2.SuspendLayout();
            this.colorPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LV_VersionList
            // 
            resources.ApplyResources(this.LV_VersionList, "LV_VersionList");
            this.LV_VersionList.FullRowSelect = true;
            this.LV_VersionList.MultiSelect = false;
            this.LV_VersionList.Name = "LV_VersionList";
            this.LV_VersionList.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.LV_VersionList.TileSize = new System.Drawing.Size(153, 15);
            this.LV_VersionList.UseCompatibleStateImageBehavior = false;
            this.LV_VersionList.View = System.Windows.Forms.View.SmallIcon;
            this.LV_VersionList.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.LV_VersionList_ItemSelectionChanged);
            // 
            // L_Version
            // 
            resources.ApplyResources(this.L_Version, "L_Version");
            this.L_Version.Name = "L_Version";
            // 
            // colorPanel2
            // 
            resources.ApplyResources(this.colorPanel2, "colorPanel2");
            this.colorPanel2.BackColor = System.Drawing.Color.White;
            this.colorPanel2.Controls.Add(this.TB_Log);
            this.colorPanel2.Name = "colorPanel2";
            // 
            // TB_Log
            // 
            this.TB_Log.BackColor = System.Drawing.Color.White;
            this.TB_Log.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.TB_Log, "TB_Log");
            this.TB_Log.Name = "TB_Log";
            this.TB_Log.ReadOnly = true;
            // 
            // colorPanel1
            // 
            this.colorPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colorPanel1.BorderDrawEdgeStyle = GarveNia.Controls.Direction.Top;
            this.colorPanel1.Controls.Add(this.CB_ShowBeta);
            this.colorPanel1.Controls.Add(this.B_Ok);
            resources.ApplyResources(this.colorPanel1, "colorPanel1");
            this.colorPanel1.Name = "colorPanel1";
            // 
            // CB_ShowBeta
            // 
            resources.ApplyResources(this.CB_ShowBeta, "CB_ShowBeta");
            this.CB_ShowBeta.Name = "CB_ShowBeta";
            this.CB_ShowBeta.UseVisualStyleBackColor = true;
            this.CB_ShowBeta.CheckedChanged += new System.EventHandler(this.CB_HideBeta_CheckedChanged);
            // 
            // B_Ok
            // 
            resources.ApplyResources(this.B_Ok, "B_Ok");
            this.B_Ok.Name = "B_Ok";
            this.B_Ok.UseVisualStyleBackColor = true;
            this.B_Ok.Click += new System.EventHandler(this.B_Ok_Click);
            // 
            // SelectAllarenVersion
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.L_Version);
            this.Controls.Add(this.colorPanel2);
            this.Controls.Add(this.colorPanel1);
            this.Controls.Add(this.LV_VersionList);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectAllarenVersion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.colorPanel2.ResumeLayout(false);
            this.colorPanel2.PerformLayout();
            this.colorPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
