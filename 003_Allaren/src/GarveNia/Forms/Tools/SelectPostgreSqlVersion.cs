/*
 * Lets the user pick one System.Version from the sequence passed to the constructor. Each version
 * becomes a list item whose Tag is the Version itself. The selection handler copies the chosen one
 * into SelectedVersion and enables OK only while a version is selected. OK closes with
 * DialogResult.OK.
 */
namespace GarveNia.Forms.Tools
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class SelectPostgreSqlVersion : Form
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private ListView LV_VersionList;
        public Version SelectedVersion { get; set; }
        public IEnumerable<Version> Versions { get; private set; }
        private Controls.ColorPanel colorPanel1;
        private Button B_Ok;
        public SelectPostgreSqlVersion(IEnumerable<Version> versions)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Versions is only stored here; the list is filled from the argument directly.
            this.Versions = versions;

            // The list view sorts by item text in descending order, so ordering follows string
            // comparison: "9.6" is placed above "15.4".
            foreach (var item in versions)
            {
                this.LV_VersionList.Items.Add(new ListViewItem() { Text = item.ToString(), Tag = item });
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectPostgreSqlVersion));
            this.LV_VersionList = new System.Windows.Forms.ListView();
            this.colorPanel1 = new Controls.ColorPanel();
            this.B_Ok = new System.Windows.Forms.Button();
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
            // colorPanel1
            // 
            this.colorPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colorPanel1.BorderDrawEdgeStyle = GarveNia.Controls.Direction.Top;
            this.colorPanel1.Controls.Add(this.B_Ok);
            resources.ApplyResources(this.colorPanel1, "colorPanel1");
            this.colorPanel1.Name = "colorPanel1";
            // 
            // B_Ok
            // 
            resources.ApplyResources(this.B_Ok, "B_Ok");
            this.B_Ok.Name = "B_Ok";
            this.B_Ok.UseVisualStyleBackColor = true;
            this.B_Ok.Click += new System.EventHandler(this.B_Ok_Click);
            // 
            // SelectPostgreSqlVersion
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.colorPanel1);
            this.Controls.Add(this.LV_VersionList);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectPostgreSqlVersion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.colorPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Closing through OK is the only path that sets DialogResult to OK; Escape just closes the
        /// form.
        /// </summary>
        private void B_Ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void LV_VersionList_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // No selected item means no version and OK disabled; otherwise the single selected
            // item's Tag (MultiSelect is off) is the chosen Version.
            if (this.LV_VersionList.SelectedItems is not null && this.LV_VersionList.SelectedItems.Count == 0)
            {
                this.SelectedVersion = null;
            }
            else
            {
                this.SelectedVersion = this.LV_VersionList.SelectedItems[0].Tag as Version;
            }
            this.B_Ok.Enabled = this.SelectedVersion is not null;
        }
    }
}
