using System.ComponentModel;
using System.Windows.Forms;
using GarveNia.Controls;
using GarveNia.Resources;

namespace GarveNia.Forms.Pages
{
    partial class NewsFileControl : UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        	ComponentResourceManager resources = new ComponentResourceManager(typeof(NewsFileControl));
        	this.L_NewFileInfo = new System.Windows.Forms.Label();
        	this.B_Download = new System.Windows.Forms.Button();
        	this.L_Date = new System.Windows.Forms.Label();
        	this.colorPanel2 = new GarveNia.Controls.ColorPanel();
        	this.colorPanel1 = new GarveNia.Controls.ColorPanel();
        	this.L_ItemTypeAndVersion = new System.Windows.Forms.Label();
        	this.colorPanel1.SuspendLayout();
        	this.SuspendLayout();
        	// 
        	// L_NewFileInfo
        	// 
        	resources.ApplyResources(this.L_NewFileInfo, "L_NewFileInfo");
        	this.L_NewFileInfo.Name = "L_NewFileInfo";
        	// 
        	// B_Download
        	// 
        	resources.ApplyResources(this.B_Download, "B_Download");
        	this.B_Download.Image = global::GarveNia.Resources.Icons.download_24x24;
        	this.B_Download.Name = "B_Download";
        	this.B_Download.UseVisualStyleBackColor = true;
        	this.B_Download.Click += new System.EventHandler(this.B_Download_Click);
        	// 
        	// L_Date
        	// 
        	resources.ApplyResources(this.L_Date, "L_Date");
        	this.L_Date.Name = "L_Date";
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
        	this.L_ItemTypeAndVersion.Cursor = System.Windows.Forms.Cursors.Default;
        	resources.ApplyResources(this.L_ItemTypeAndVersion, "L_ItemTypeAndVersion");
        	this.L_ItemTypeAndVersion.Name = "L_ItemTypeAndVersion";
        	// 
        	// $this
        	// 
        	resources.ApplyResources(this, "$this");
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.Controls.Add(this.colorPanel2);
        	this.Controls.Add(this.L_Date);
        	this.Controls.Add(this.B_Download);
        	this.Controls.Add(this.colorPanel1);
        	this.Controls.Add(this.L_NewFileInfo);
        	this.Name = "NewsFileControl";
        	this.colorPanel1.ResumeLayout(false);
        	this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Label L_NewFileInfo;
        private System.Windows.Forms.Button B_Download;
        private GarveNia.Controls.ColorPanel colorPanel1;
        private System.Windows.Forms.Label L_ItemTypeAndVersion;
        private System.Windows.Forms.Label L_Date;
        private GarveNia.Controls.ColorPanel colorPanel2;
    }
}
