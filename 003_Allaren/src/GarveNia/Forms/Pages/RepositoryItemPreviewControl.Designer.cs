using System.Drawing;
using System.Windows.Forms;
using GarveNia.Controls;
namespace GarveNia.Forms.Pages
{
    partial class RepositoryItemPreviewControl
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #region Composant Concepteur

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RepositoryItemPreviewControl));
            this.B_Download = new System.Windows.Forms.Button();
            this.CMS_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TSMI_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.colorPanel2 = new GarveNia.Controls.ColorPanel();
            this.colorPanel1 = new GarveNia.Controls.ColorPanel();
            this.L_ItemTypeAndVersion = new System.Windows.Forms.Label();
            this.P_LocationType = new GarveNia.Controls.ColorPanel();
            this.L_LocationType = new System.Windows.Forms.Label();
            this.CMS_Menu.SuspendLayout();
            this.colorPanel1.SuspendLayout();
            this.P_LocationType.SuspendLayout();
            this.SuspendLayout();
            // 
            // B_Download
            // 
            resources.ApplyResources(this.B_Download, "B_Download");
            this.B_Download.Image = global::GarveNia.Resources.Icons.download_16x16;
            this.B_Download.Name = "B_Download";
            this.B_Download.UseVisualStyleBackColor = true;
            this.B_Download.Click += new System.EventHandler(this.B_Download_Click);
            // 
            // CMS_Menu
            // 
            this.CMS_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_Copy});
            this.CMS_Menu.Name = "CMS_Menu";
            resources.ApplyResources(this.CMS_Menu, "CMS_Menu");
            // 
            // TSMI_Copy
            // 
            this.TSMI_Copy.Name = "TSMI_Copy";
            resources.ApplyResources(this.TSMI_Copy, "TSMI_Copy");
            this.TSMI_Copy.Click += new System.EventHandler(this.TSMI_Copy_Click);
            // 
            // colorPanel2
            // 
            resources.ApplyResources(this.colorPanel2, "colorPanel2");
            this.colorPanel2.Name = "colorPanel2";
            // 
            // colorPanel1
            // 
            resources.ApplyResources(this.colorPanel1, "colorPanel1");
            this.colorPanel1.Controls.Add(this.L_ItemTypeAndVersion);
            this.colorPanel1.Name = "colorPanel1";
            // 
            // L_ItemTypeAndVersion
            // 
            this.L_ItemTypeAndVersion.BackColor = System.Drawing.Color.WhiteSmoke;
            this.L_ItemTypeAndVersion.ContextMenuStrip = this.CMS_Menu;
            this.L_ItemTypeAndVersion.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.L_ItemTypeAndVersion, "L_ItemTypeAndVersion");
            this.L_ItemTypeAndVersion.Name = "L_ItemTypeAndVersion";
            // 
            // P_LocationType
            // 
            this.P_LocationType.BackColor = System.Drawing.Color.Honeydew;
            this.P_LocationType.BorderColor = System.Drawing.Color.Green;
            this.P_LocationType.Controls.Add(this.L_LocationType);
            resources.ApplyResources(this.P_LocationType, "P_LocationType");
            this.P_LocationType.Name = "P_LocationType";
            // 
            // L_LocationType
            // 
            this.L_LocationType.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.L_LocationType, "L_LocationType");
            this.L_LocationType.Name = "L_LocationType";
            // 
            // RepositoryItemPreviewControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.colorPanel2);
            this.Controls.Add(this.B_Download);
            this.Controls.Add(this.colorPanel1);
            this.Controls.Add(this.P_LocationType);
            this.Name = "RepositoryItemPreviewControl";
            this.CMS_Menu.ResumeLayout(false);
            this.colorPanel1.ResumeLayout(false);
            this.P_LocationType.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ColorPanel P_LocationType;
        private System.Windows.Forms.Label L_LocationType;
        private ColorPanel colorPanel1;
        private System.Windows.Forms.Label L_ItemTypeAndVersion;
        private System.Windows.Forms.Button B_Download;
        private ColorPanel colorPanel2;
        private System.Windows.Forms.ContextMenuStrip CMS_Menu;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Copy;
    }
}
