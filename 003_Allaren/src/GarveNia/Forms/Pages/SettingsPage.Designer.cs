using GarveNia.Controls;
namespace GarveNia.Forms.Pages
{
    partial class SettingsPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsPage));
            this.L_ProgramDataLocation = new System.Windows.Forms.Label();
            this.TB_ProgramDataLocation = new GarveNia.Controls.NiceTextBox();
            this.B_BrowseProgramDataLocation = new System.Windows.Forms.Button();
            this.P_Menu = new GarveNia.Controls.ColorPanel();
            this.B_Cancel = new System.Windows.Forms.Button();
            this.B_Save = new System.Windows.Forms.Button();
            this.CB_AutoPatchInstal = new System.Windows.Forms.CheckBox();
            this.CB_CheckForUpdate = new System.Windows.Forms.CheckBox();
            this.B_DefaultPath = new System.Windows.Forms.Button();
            this.CB_News = new System.Windows.Forms.CheckBox();
            this.CB_InstallAllarenLanguagePackOnlyWithAllarenVersion = new System.Windows.Forms.CheckBox();
            this.CB_AllarenApplicationMonitor = new System.Windows.Forms.CheckBox();
            this.CB_TrayMode = new System.Windows.Forms.CheckBox();
            this.CB_ForceToUseLocalDotNet = new System.Windows.Forms.CheckBox();
            this.P_Menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // L_ProgramDataLocation
            // 
            resources.ApplyResources(this.L_ProgramDataLocation, "L_ProgramDataLocation");
            this.L_ProgramDataLocation.Name = "L_ProgramDataLocation";
            // 
            // TB_ProgramDataLocation
            // 
            resources.ApplyResources(this.TB_ProgramDataLocation, "TB_ProgramDataLocation");
            this.TB_ProgramDataLocation.BackColor = System.Drawing.Color.White;
            this.TB_ProgramDataLocation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.TB_ProgramDataLocation.Multiline = false;
            this.TB_ProgramDataLocation.Name = "TB_ProgramDataLocation";
            this.TB_ProgramDataLocation.PasswordChar = '\0';
            this.TB_ProgramDataLocation.ReadOnly = false;
            this.TB_ProgramDataLocation.UseSystemPasswordChar = false;
            // 
            // B_BrowseProgramDataLocation
            // 
            resources.ApplyResources(this.B_BrowseProgramDataLocation, "B_BrowseProgramDataLocation");
            this.B_BrowseProgramDataLocation.Image = global::GarveNia.Resources.Icons.folder_16x16;
            this.B_BrowseProgramDataLocation.Name = "B_BrowseProgramDataLocation";
            this.B_BrowseProgramDataLocation.UseVisualStyleBackColor = true;
            this.B_BrowseProgramDataLocation.Click += new System.EventHandler(this.B_Browse_Click);
            // 
            // P_Menu
            // 
            this.P_Menu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.P_Menu.BorderDrawEdgeStyle = GarveNia.Controls.Direction.Top;
            this.P_Menu.Controls.Add(this.B_Cancel);
            this.P_Menu.Controls.Add(this.B_Save);
            resources.ApplyResources(this.P_Menu, "P_Menu");
            this.P_Menu.Name = "P_Menu";
            // 
            // B_Cancel
            // 
            resources.ApplyResources(this.B_Cancel, "B_Cancel");
            this.B_Cancel.Image = global::GarveNia.Resources.Icons.edit_cancel_16x16;
            this.B_Cancel.Name = "B_Cancel";
            this.B_Cancel.UseVisualStyleBackColor = true;
            this.B_Cancel.Click += new System.EventHandler(this.B_Cancel_Click);
            // 
            // B_Save
            // 
            resources.ApplyResources(this.B_Save, "B_Save");
            this.B_Save.Image = global::GarveNia.Resources.Icons.save_16x16;
            this.B_Save.Name = "B_Save";
            this.B_Save.UseVisualStyleBackColor = true;
            this.B_Save.Click += new System.EventHandler(this.B_Save_Click);
            // 
            // CB_AutoPatchInstal
            // 
            resources.ApplyResources(this.CB_AutoPatchInstal, "CB_AutoPatchInstal");
            this.CB_AutoPatchInstal.Name = "CB_AutoPatchInstal";
            this.CB_AutoPatchInstal.UseVisualStyleBackColor = true;
            // 
            // CB_CheckForUpdate
            // 
            resources.ApplyResources(this.CB_CheckForUpdate, "CB_CheckForUpdate");
            this.CB_CheckForUpdate.Name = "CB_CheckForUpdate";
            this.CB_CheckForUpdate.UseVisualStyleBackColor = true;
            // 
            // B_DefaultPath
            // 
            resources.ApplyResources(this.B_DefaultPath, "B_DefaultPath");
            this.B_DefaultPath.Image = global::GarveNia.Resources.Icons.folder_default_16x16;
            this.B_DefaultPath.Name = "B_DefaultPath";
            this.B_DefaultPath.UseVisualStyleBackColor = true;
            this.B_DefaultPath.Click += new System.EventHandler(this.B_DefaultPath_Click);
            // 
            // CB_News
            // 
            resources.ApplyResources(this.CB_News, "CB_News");
            this.CB_News.Name = "CB_News";
            this.CB_News.UseVisualStyleBackColor = true;
            // 
            // CB_InstallAllarenLanguagePackOnlyWithAllarenVersion
            // 
            resources.ApplyResources(this.CB_InstallAllarenLanguagePackOnlyWithAllarenVersion, "CB_InstallAllarenLanguagePackOnlyWithAllarenVersion");
            this.CB_InstallAllarenLanguagePackOnlyWithAllarenVersion.Name = "CB_InstallAllarenLanguagePackOnlyWithAllarenVersion";
            this.CB_InstallAllarenLanguagePackOnlyWithAllarenVersion.UseVisualStyleBackColor = true;
            // 
            // CB_AllarenApplicationMonitor
            // 
            resources.ApplyResources(this.CB_AllarenApplicationMonitor, "CB_AllarenApplicationMonitor");
            this.CB_AllarenApplicationMonitor.Name = "CB_AllarenApplicationMonitor";
            this.CB_AllarenApplicationMonitor.UseVisualStyleBackColor = true;
            // 
            // CB_TrayMode
            // 
            resources.ApplyResources(this.CB_TrayMode, "CB_TrayMode");
            this.CB_TrayMode.Name = "CB_TrayMode";
            this.CB_TrayMode.UseVisualStyleBackColor = true;
            // 
            // CB_ForceToUseLocalDotNet
            // 
            resources.ApplyResources(this.CB_ForceToUseLocalDotNet, "CB_ForceToUseLocalDotNet");
            this.CB_ForceToUseLocalDotNet.Name = "CB_ForceToUseLocalDotNet";
            this.CB_ForceToUseLocalDotNet.UseVisualStyleBackColor = true;
            // 
            // SettingsPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CB_ForceToUseLocalDotNet);
            this.Controls.Add(this.CB_TrayMode);
            this.Controls.Add(this.CB_AllarenApplicationMonitor);
            this.Controls.Add(this.CB_InstallAllarenLanguagePackOnlyWithAllarenVersion);
            this.Controls.Add(this.CB_News);
            this.Controls.Add(this.B_DefaultPath);
            this.Controls.Add(this.CB_CheckForUpdate);
            this.Controls.Add(this.CB_AutoPatchInstal);
            this.Controls.Add(this.P_Menu);
            this.Controls.Add(this.B_BrowseProgramDataLocation);
            this.Controls.Add(this.TB_ProgramDataLocation);
            this.Controls.Add(this.L_ProgramDataLocation);
            this.Name = "SettingsPage";
            this.P_Menu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label L_ProgramDataLocation;
        private NiceTextBox TB_ProgramDataLocation;
        private System.Windows.Forms.Button B_BrowseProgramDataLocation;
        private ColorPanel P_Menu;
        private System.Windows.Forms.Button B_Save;
        private System.Windows.Forms.CheckBox CB_AutoPatchInstal;
        private System.Windows.Forms.Button B_Cancel;
        private System.Windows.Forms.CheckBox CB_CheckForUpdate;
        private System.Windows.Forms.Button B_DefaultPath;
        private System.Windows.Forms.CheckBox CB_News;
        private System.Windows.Forms.CheckBox CB_InstallAllarenLanguagePackOnlyWithAllarenVersion;
        private System.Windows.Forms.CheckBox CB_AllarenApplicationMonitor;
        private System.Windows.Forms.CheckBox CB_TrayMode;
        private System.Windows.Forms.CheckBox CB_ForceToUseLocalDotNet;
    }
}
