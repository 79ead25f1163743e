namespace GarveNia.Forms.Pages
{
    partial class AdministrationPage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdministrationPage));
            this.panel1 = new System.Windows.Forms.Panel();
            this.P_Settings = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.P_MenuOnInitalizedDB = new System.Windows.Forms.Panel();
            this.B_DB_BackupWithVersion = new System.Windows.Forms.Button();
            this.B_DB_Update = new System.Windows.Forms.Button();
            this.B_DB_Backup = new System.Windows.Forms.Button();
            this.B_DB_ReindexationOrKillServiceMode = new System.Windows.Forms.Button();
            this.P_MenuOnNew = new System.Windows.Forms.Panel();
            this.B_DB_CreateMobileProgramStructure = new System.Windows.Forms.Button();
            this.B_DB_CreateProgramStructure = new System.Windows.Forms.Button();
            this.B_DB_Restore = new System.Windows.Forms.Button();
            this.B_Disconnect = new System.Windows.Forms.Button();
            this.colorPanel1 = new GarveNia.Controls.ColorPanel();
            this.L_AllarenVersionInfo = new System.Windows.Forms.Label();
            this.L_PostgresqlVersion = new System.Windows.Forms.Label();
            this.L_PostrgeSQLVersionInfo = new System.Windows.Forms.Label();
            this.L_AllarenVersion = new System.Windows.Forms.Label();
            this.P_Authorize = new System.Windows.Forms.Panel();
            this.P_AuthorizeInner = new System.Windows.Forms.Panel();
            this.CB_LoginAsAllaren = new System.Windows.Forms.CheckBox();
            this.TB_Login = new GarveNia.Controls.NiceTextBox();
            this.L_Password = new System.Windows.Forms.Label();
            this.PB_LoginHelp = new System.Windows.Forms.PictureBox();
            this.TB_Password = new GarveNia.Controls.NiceTextBox();
            this.B_Login = new System.Windows.Forms.Button();
            this.L_Login = new System.Windows.Forms.Label();
            this.P_DBService = new System.Windows.Forms.Panel();
            this.P_DBServiceInner = new GarveNia.Controls.ColorPanel();
            this.B_Restart = new System.Windows.Forms.Button();
            this.B_Unlock = new System.Windows.Forms.Button();
            this.colorPanel3 = new GarveNia.Controls.ColorPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.P_Main = new System.Windows.Forms.Panel();
            this.B_AddProfile = new System.Windows.Forms.Button();
            this.B_EditProfile = new System.Windows.Forms.Button();
            this.CB_Profiles = new GarveNia.Controls.NiceComboBox();
            this.L_Profile = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.P_Settings.SuspendLayout();
            this.panel4.SuspendLayout();
            this.P_MenuOnInitalizedDB.SuspendLayout();
            this.P_MenuOnNew.SuspendLayout();
            this.colorPanel1.SuspendLayout();
            this.P_Authorize.SuspendLayout();
            this.P_AuthorizeInner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_LoginHelp)).BeginInit();
            this.P_DBService.SuspendLayout();
            this.P_DBServiceInner.SuspendLayout();
            this.colorPanel3.SuspendLayout();
            this.P_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.P_Settings);
            this.panel1.Controls.Add(this.P_Authorize);
            this.panel1.Name = "panel1";
            // 
            // P_Settings
            // 
            this.P_Settings.Controls.Add(this.panel4);
            this.P_Settings.Controls.Add(this.B_Disconnect);
            this.P_Settings.Controls.Add(this.colorPanel1);
            resources.ApplyResources(this.P_Settings, "P_Settings");
            this.P_Settings.Name = "P_Settings";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.P_MenuOnInitalizedDB);
            this.panel4.Controls.Add(this.P_MenuOnNew);
            this.panel4.Name = "panel4";
            // 
            // P_MenuOnInitalizedDB
            // 
            this.P_MenuOnInitalizedDB.Controls.Add(this.B_DB_BackupWithVersion);
            this.P_MenuOnInitalizedDB.Controls.Add(this.B_DB_Update);
            this.P_MenuOnInitalizedDB.Controls.Add(this.B_DB_Backup);
            this.P_MenuOnInitalizedDB.Controls.Add(this.B_DB_ReindexationOrKillServiceMode);
            resources.ApplyResources(this.P_MenuOnInitalizedDB, "P_MenuOnInitalizedDB");
            this.P_MenuOnInitalizedDB.Name = "P_MenuOnInitalizedDB";
            // 
            // B_DB_BackupWithVersion
            // 
            resources.ApplyResources(this.B_DB_BackupWithVersion, "B_DB_BackupWithVersion");
            this.B_DB_BackupWithVersion.Name = "B_DB_BackupWithVersion";
            this.B_DB_BackupWithVersion.UseVisualStyleBackColor = true;
            this.B_DB_BackupWithVersion.Click += new System.EventHandler(this.B_DB_BackupWithVersion_Click);
            // 
            // B_DB_Update
            // 
            resources.ApplyResources(this.B_DB_Update, "B_DB_Update");
            this.B_DB_Update.Name = "B_DB_Update";
            this.B_DB_Update.UseVisualStyleBackColor = true;
            this.B_DB_Update.Click += new System.EventHandler(this.B_DB_Update_Click);
            // 
            // B_DB_Backup
            // 
            resources.ApplyResources(this.B_DB_Backup, "B_DB_Backup");
            this.B_DB_Backup.Name = "B_DB_Backup";
            this.B_DB_Backup.UseVisualStyleBackColor = true;
            this.B_DB_Backup.Click += new System.EventHandler(this.B_DB_Backup_Click);
            // 
            // B_DB_ReindexationOrKillServiceMode
            // 
            resources.ApplyResources(this.B_DB_ReindexationOrKillServiceMode, "B_DB_ReindexationOrKillServiceMode");
            this.B_DB_ReindexationOrKillServiceMode.Name = "B_DB_ReindexationOrKillServiceMode";
            this.B_DB_ReindexationOrKillServiceMode.UseVisualStyleBackColor = true;
            this.B_DB_ReindexationOrKillServiceMode.Click += new System.EventHandler(this.B_DB_ReindexationOrKillServiceMode_Click);
            // 
            // P_MenuOnNew
            // 
            this.P_MenuOnNew.Controls.Add(this.B_DB_CreateMobileProgramStructure);
            this.P_MenuOnNew.Controls.Add(this.B_DB_CreateProgramStructure);
            this.P_MenuOnNew.Controls.Add(this.B_DB_Restore);
            resources.ApplyResources(this.P_MenuOnNew, "P_MenuOnNew");
            this.P_MenuOnNew.Name = "P_MenuOnNew";
            // 
            // B_DB_CreateMobileProgramStructure
            // 
            resources.ApplyResources(this.B_DB_CreateMobileProgramStructure, "B_DB_CreateMobileProgramStructure");
            this.B_DB_CreateMobileProgramStructure.Name = "B_DB_CreateMobileProgramStructure";
            this.B_DB_CreateMobileProgramStructure.UseVisualStyleBackColor = true;
            this.B_DB_CreateMobileProgramStructure.Click += new System.EventHandler(this.B_DB_CreateMobileProgramStructure_Click);
            // 
            // B_DB_CreateProgramStructure
            // 
            resources.ApplyResources(this.B_DB_CreateProgramStructure, "B_DB_CreateProgramStructure");
            this.B_DB_CreateProgramStructure.Name = "B_DB_CreateProgramStructure";
            this.B_DB_CreateProgramStructure.UseVisualStyleBackColor = true;
            this.B_DB_CreateProgramStructure.Click += new System.EventHandler(this.B_DB_CreateProgramStructure_Click);
            // 
            // B_DB_Restore
            // 
            resources.ApplyResources(this.B_DB_Restore, "B_DB_Restore");
            this.B_DB_Restore.Name = "B_DB_Restore";
            this.B_DB_Restore.UseVisualStyleBackColor = true;
            this.B_DB_Restore.Click += new System.EventHandler(this.B_DB_Restore_Click);
            // 
            // B_Disconnect
            // 
            resources.ApplyResources(this.B_Disconnect, "B_Disconnect");
            this.B_Disconnect.Image = global::GarveNia.Resources.Icons.stop_16x16;
            this.B_Disconnect.Name = "B_Disconnect";
            this.B_Disconnect.UseVisualStyleBackColor = true;
            this.B_Disconnect.Click += new System.EventHandler(this.B_Disconnect_Click);
            // 
            // colorPanel1
            // 
            resources.ApplyResources(this.colorPanel1, "colorPanel1");
            this.colorPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colorPanel1.Controls.Add(this.L_AllarenVersionInfo);
            this.colorPanel1.Controls.Add(this.L_PostgresqlVersion);
            this.colorPanel1.Controls.Add(this.L_PostrgeSQLVersionInfo);
            this.colorPanel1.Controls.Add(this.L_AllarenVersion);
            this.colorPanel1.Name = "colorPanel1";
            // 
            // L_AllarenVersionInfo
            // 
            resources.ApplyResources(this.L_AllarenVersionInfo, "L_AllarenVersionInfo");
            this.L_AllarenVersionInfo.Name = "L_AllarenVersionInfo";
            // 
            // L_PostgresqlVersion
            // 
            resources.ApplyResources(this.L_PostgresqlVersion, "L_PostgresqlVersion");
            this.L_PostgresqlVersion.AutoEllipsis = true;
            this.L_PostgresqlVersion.Name = "L_PostgresqlVersion";
            // 
            // L_PostrgeSQLVersionInfo
            // 
            resources.ApplyResources(this.L_PostrgeSQLVersionInfo, "L_PostrgeSQLVersionInfo");
            this.L_PostrgeSQLVersionInfo.Name = "L_PostrgeSQLVersionInfo";
            // 
            // L_AllarenVersion
            // 
            resources.ApplyResources(this.L_AllarenVersion, "L_AllarenVersion");
            this.L_AllarenVersion.AutoEllipsis = true;
            this.L_AllarenVersion.Name = "L_AllarenVersion";
            // 
            // P_Authorize
            // 
            this.P_Authorize.Controls.Add(this.P_AuthorizeInner);
            this.P_Authorize.Controls.Add(this.P_DBService);
            resources.ApplyResources(this.P_Authorize, "P_Authorize");
            this.P_Authorize.Name = "P_Authorize";
            // 
            // P_AuthorizeInner
            // 
            this.P_AuthorizeInner.Controls.Add(this.CB_LoginAsAllaren);
            this.P_AuthorizeInner.Controls.Add(this.TB_Login);
            this.P_AuthorizeInner.Controls.Add(this.L_Password);
            this.P_AuthorizeInner.Controls.Add(this.PB_LoginHelp);
            this.P_AuthorizeInner.Controls.Add(this.TB_Password);
            this.P_AuthorizeInner.Controls.Add(this.B_Login);
            this.P_AuthorizeInner.Controls.Add(this.L_Login);
            resources.ApplyResources(this.P_AuthorizeInner, "P_AuthorizeInner");
            this.P_AuthorizeInner.Name = "P_AuthorizeInner";
            // 
            // CB_LoginAsAllaren
            // 
            resources.ApplyResources(this.CB_LoginAsAllaren, "CB_LoginAsAllaren");
            this.CB_LoginAsAllaren.Name = "CB_LoginAsAllaren";
            this.CB_LoginAsAllaren.UseVisualStyleBackColor = true;
            this.CB_LoginAsAllaren.CheckedChanged += new System.EventHandler(this.B_LoginAsAllaren_CheckedChanged);
            // 
            // TB_Login
            // 
            resources.ApplyResources(this.TB_Login, "TB_Login");
            this.TB_Login.BackColor = System.Drawing.Color.White;
            this.TB_Login.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.TB_Login.Multiline = false;
            this.TB_Login.Name = "TB_Login";
            this.TB_Login.PasswordChar = '\0';
            this.TB_Login.ReadOnly = false;
            this.TB_Login.UseSystemPasswordChar = false;
            // 
            // L_Password
            // 
            resources.ApplyResources(this.L_Password, "L_Password");
            this.L_Password.Name = "L_Password";
            // 
            // PB_LoginHelp
            // 
            resources.ApplyResources(this.PB_LoginHelp, "PB_LoginHelp");
            this.PB_LoginHelp.Image = global::GarveNia.Resources.Icons.help_16x16;
            this.PB_LoginHelp.Name = "PB_LoginHelp";
            this.PB_LoginHelp.TabStop = false;
            // 
            // TB_Password
            // 
            resources.ApplyResources(this.TB_Password, "TB_Password");
            this.TB_Password.BackColor = System.Drawing.Color.White;
            this.TB_Password.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.TB_Password.Multiline = false;
            this.TB_Password.Name = "TB_Password";
            this.TB_Password.PasswordChar = '●';
            this.TB_Password.ReadOnly = false;
            this.TB_Password.UseSystemPasswordChar = false;
            this.TB_Password.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TB_Password_KeyDown);
            // 
            // B_Login
            // 
            resources.ApplyResources(this.B_Login, "B_Login");
            this.B_Login.Image = global::GarveNia.Resources.Icons.secure_16x16;
            this.B_Login.Name = "B_Login";
            this.B_Login.UseVisualStyleBackColor = true;
            this.B_Login.Click += new System.EventHandler(this.B_Login_Click);
            // 
            // L_Login
            // 
            resources.ApplyResources(this.L_Login, "L_Login");
            this.L_Login.Name = "L_Login";
            // 
            // P_DBService
            // 
            this.P_DBService.Controls.Add(this.P_DBServiceInner);
            resources.ApplyResources(this.P_DBService, "P_DBService");
            this.P_DBService.Name = "P_DBService";
            // 
            // P_DBServiceInner
            // 
            this.P_DBServiceInner.BackColor = System.Drawing.Color.WhiteSmoke;
            this.P_DBServiceInner.Controls.Add(this.B_Restart);
            this.P_DBServiceInner.Controls.Add(this.B_Unlock);
            this.P_DBServiceInner.Controls.Add(this.colorPanel3);
            resources.ApplyResources(this.P_DBServiceInner, "P_DBServiceInner");
            this.P_DBServiceInner.Name = "P_DBServiceInner";
            // 
            // B_Restart
            // 
            resources.ApplyResources(this.B_Restart, "B_Restart");
            this.B_Restart.Image = global::GarveNia.Resources.Icons.database_reset_16x16;
            this.B_Restart.Name = "B_Restart";
            this.B_Restart.UseVisualStyleBackColor = true;
            this.B_Restart.Click += new System.EventHandler(this.B_Restart_Click);
            // 
            // B_Unlock
            // 
            resources.ApplyResources(this.B_Unlock, "B_Unlock");
            this.B_Unlock.Image = global::GarveNia.Resources.Icons.database_unlock_16x16;
            this.B_Unlock.Name = "B_Unlock";
            this.B_Unlock.UseVisualStyleBackColor = true;
            this.B_Unlock.Click += new System.EventHandler(this.B_Unlock_Click);
            // 
            // colorPanel3
            // 
            this.colorPanel3.BackColor = System.Drawing.Color.LightGray;
            this.colorPanel3.BorderDrawEdgeStyle = GarveNia.Controls.Direction.Bottom;
            this.colorPanel3.Controls.Add(this.label1);
            resources.ApplyResources(this.colorPanel3, "colorPanel3");
            this.colorPanel3.Name = "colorPanel3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Name = "label1";
            // 
            // P_Main
            // 
            this.P_Main.Controls.Add(this.B_AddProfile);
            this.P_Main.Controls.Add(this.B_EditProfile);
            this.P_Main.Controls.Add(this.CB_Profiles);
            this.P_Main.Controls.Add(this.L_Profile);
            resources.ApplyResources(this.P_Main, "P_Main");
            this.P_Main.Name = "P_Main";
            // 
            // B_AddProfile
            // 
            resources.ApplyResources(this.B_AddProfile, "B_AddProfile");
            this.B_AddProfile.Image = global::GarveNia.Resources.Icons.add_16x16;
            this.B_AddProfile.Name = "B_AddProfile";
            this.B_AddProfile.UseVisualStyleBackColor = true;
            this.B_AddProfile.Click += new System.EventHandler(this.B_AddProfile_Click);
            // 
            // B_EditProfile
            // 
            resources.ApplyResources(this.B_EditProfile, "B_EditProfile");
            this.B_EditProfile.Image = global::GarveNia.Resources.Icons.edit_16x16;
            this.B_EditProfile.Name = "B_EditProfile";
            this.B_EditProfile.UseVisualStyleBackColor = true;
            this.B_EditProfile.Click += new System.EventHandler(this.B_EditProfile_Click);
            // 
            // CB_Profiles
            // 
            resources.ApplyResources(this.CB_Profiles, "CB_Profiles");
            this.CB_Profiles.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.CB_Profiles.DropDownHeight = 400;
            this.CB_Profiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Profiles.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.CB_Profiles.FormattingEnabled = true;
            this.CB_Profiles.Name = "CB_Profiles";
            this.CB_Profiles.Sorted = true;
            this.CB_Profiles.SelectedIndexChanged += new System.EventHandler(this.CB_Profiles_SelectedIndexChanged);
            // 
            // L_Profile
            // 
            resources.ApplyResources(this.L_Profile, "L_Profile");
            this.L_Profile.Name = "L_Profile";
            // 
            // AdministrationPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.P_Main);
            this.Name = "AdministrationPage";
            this.panel1.ResumeLayout(false);
            this.P_Settings.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.P_MenuOnInitalizedDB.ResumeLayout(false);
            this.P_MenuOnNew.ResumeLayout(false);
            this.colorPanel1.ResumeLayout(false);
            this.P_Authorize.ResumeLayout(false);
            this.P_AuthorizeInner.ResumeLayout(false);
            this.P_AuthorizeInner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_LoginHelp)).EndInit();
            this.P_DBService.ResumeLayout(false);
            this.P_DBServiceInner.ResumeLayout(false);
            this.colorPanel3.ResumeLayout(false);
            this.P_Main.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel P_Main;
        private System.Windows.Forms.Button B_AddProfile;
        private System.Windows.Forms.Button B_EditProfile;
        private GarveNia.Controls.NiceComboBox CB_Profiles;
        private System.Windows.Forms.Label L_Profile;
        private System.Windows.Forms.Button B_Login;
        private GarveNia.Controls.NiceTextBox TB_Password;
        private System.Windows.Forms.Label L_Password;
        private System.Windows.Forms.Label L_Login;
        private GarveNia.Controls.NiceTextBox TB_Login;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel P_Settings;
        private System.Windows.Forms.Button B_DB_Restore;
        private GarveNia.Controls.ColorPanel colorPanel1;
        private System.Windows.Forms.Label L_AllarenVersionInfo;
        private System.Windows.Forms.Label L_PostgresqlVersion;
        private System.Windows.Forms.Label L_PostrgeSQLVersionInfo;
        private System.Windows.Forms.Label L_AllarenVersion;
        private System.Windows.Forms.Button B_DB_Backup;
        private System.Windows.Forms.Button B_DB_ReindexationOrKillServiceMode;
        private System.Windows.Forms.Panel P_Authorize;
        private System.Windows.Forms.Button B_DB_Update;
        private System.Windows.Forms.PictureBox PB_LoginHelp;
        private System.Windows.Forms.CheckBox CB_LoginAsAllaren;
        private System.Windows.Forms.Button B_Disconnect;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel P_MenuOnInitalizedDB;
        private System.Windows.Forms.Panel P_MenuOnNew;
        private System.Windows.Forms.Button B_DB_CreateProgramStructure;
        private System.Windows.Forms.Button B_DB_CreateMobileProgramStructure;
        private System.Windows.Forms.Panel P_AuthorizeInner;
        private GarveNia.Controls.ColorPanel P_DBServiceInner;
        private GarveNia.Controls.ColorPanel colorPanel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button B_Restart;
        private System.Windows.Forms.Button B_Unlock;
        private System.Windows.Forms.Panel P_DBService;
        private System.Windows.Forms.Button B_DB_BackupWithVersion;
    }
}
