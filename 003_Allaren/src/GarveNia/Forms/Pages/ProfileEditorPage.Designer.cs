namespace GarveNia.Forms.Pages
{
    partial class ProfileEditorPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileEditorPage));
            this.panel1 = new System.Windows.Forms.Panel();
            this.GB_ConfigFile = new System.Windows.Forms.GroupBox();
            this.B_Browse = new System.Windows.Forms.Button();
            this.TB_CfgFileLocation = new GarveNia.Controls.NiceTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.CB_AutoLogin = new System.Windows.Forms.CheckBox();
            this.TB_AutoLogin_UserName = new GarveNia.Controls.NiceTextBox();
            this.TB_AutoLogin_Password = new GarveNia.Controls.PasswordControl();
            this.L_AutoPasswordInfo = new System.Windows.Forms.Label();
            this.L_AutoLogioInfo = new System.Windows.Forms.Label();
            this.CB_AllarenApplicationMode = new GarveNia.Controls.NiceComboBox();
            this.CB_PrivateRepository = new System.Windows.Forms.CheckBox();
            this.GB_Database = new System.Windows.Forms.GroupBox();
            this.L_DBAddressInfo = new System.Windows.Forms.Label();
            this.TB_DB_Name = new GarveNia.Controls.NiceTextBox();
            this.TB_DB_User = new GarveNia.Controls.NiceTextBox();
            this.TB_DB_Password = new GarveNia.Controls.PasswordControl();
            this.TB_DB_Address = new GarveNia.Controls.NiceTextBox();
            this.L_DBPasswordInfo = new System.Windows.Forms.Label();
            this.L_DBUserInfo = new System.Windows.Forms.Label();
            this.L_DBNameInfo = new System.Windows.Forms.Label();
            this.L_ProfileNameInfo = new System.Windows.Forms.Label();
            this.TB_ProfileName = new GarveNia.Controls.NiceTextBox();
            this.P_BottomMenu = new GarveNia.Controls.ColorPanel();
            this.B_Export = new System.Windows.Forms.Button();
            this.B_Remove = new System.Windows.Forms.Button();
            this.B_Cancel = new System.Windows.Forms.Button();
            this.B_Save = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.GB_ConfigFile.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.GB_Database.SuspendLayout();
            this.P_BottomMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.GB_ConfigFile);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.CB_AllarenApplicationMode);
            this.panel1.Controls.Add(this.CB_PrivateRepository);
            this.panel1.Controls.Add(this.GB_Database);
            this.panel1.Controls.Add(this.L_ProfileNameInfo);
            this.panel1.Controls.Add(this.TB_ProfileName);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // GB_ConfigFile
            // 
            resources.ApplyResources(this.GB_ConfigFile, "GB_ConfigFile");
            this.GB_ConfigFile.Controls.Add(this.B_Browse);
            this.GB_ConfigFile.Controls.Add(this.TB_CfgFileLocation);
            this.GB_ConfigFile.Name = "GB_ConfigFile";
            this.GB_ConfigFile.TabStop = false;
            // 
            // B_Browse
            // 
            resources.ApplyResources(this.B_Browse, "B_Browse");
            this.B_Browse.Image = global::GarveNia.Resources.Icons.folder_16x16;
            this.B_Browse.Name = "B_Browse";
            this.B_Browse.UseVisualStyleBackColor = true;
            this.B_Browse.Click += new System.EventHandler(this.B_Browse_Click);
            // 
            // TB_CfgFileLocation
            // 
            resources.ApplyResources(this.TB_CfgFileLocation, "TB_CfgFileLocation");
            this.TB_CfgFileLocation.BackColor = System.Drawing.Color.White;
            this.TB_CfgFileLocation.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.TB_CfgFileLocation.Multiline = false;
            this.TB_CfgFileLocation.Name = "TB_CfgFileLocation";
            this.TB_CfgFileLocation.PasswordChar = '\0';
            this.TB_CfgFileLocation.ReadOnly = false;
            this.TB_CfgFileLocation.UseSystemPasswordChar = false;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.CB_AutoLogin);
            this.groupBox2.Controls.Add(this.TB_AutoLogin_UserName);
            this.groupBox2.Controls.Add(this.TB_AutoLogin_Password);
            this.groupBox2.Controls.Add(this.L_AutoPasswordInfo);
            this.groupBox2.Controls.Add(this.L_AutoLogioInfo);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // CB_AutoLogin
            // 
            resources.ApplyResources(this.CB_AutoLogin, "CB_AutoLogin");
            this.CB_AutoLogin.Name = "CB_AutoLogin";
            this.CB_AutoLogin.UseVisualStyleBackColor = true;
            this.CB_AutoLogin.CheckedChanged += new System.EventHandler(this.CB_AutoLogin_CheckedChanged);
            // 
            // TB_AutoLogin_UserName
            // 
            resources.ApplyResources(this.TB_AutoLogin_UserName, "TB_AutoLogin_UserName");
            this.TB_AutoLogin_UserName.BackColor = System.Drawing.Color.White;
            this.TB_AutoLogin_UserName.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.TB_AutoLogin_UserName.Multiline = false;
            this.TB_AutoLogin_UserName.Name = "TB_AutoLogin_UserName";
            this.TB_AutoLogin_UserName.PasswordChar = '\0';
            this.TB_AutoLogin_UserName.ReadOnly = false;
            this.TB_AutoLogin_UserName.UseSystemPasswordChar = false;
            // 
            // TB_AutoLogin_Password
            // 
            resources.ApplyResources(this.TB_AutoLogin_Password, "TB_AutoLogin_Password");
            this.TB_AutoLogin_Password.BackColor = System.Drawing.Color.White;
            this.TB_AutoLogin_Password.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.TB_AutoLogin_Password.Multiline = false;
            this.TB_AutoLogin_Password.Name = "TB_AutoLogin_Password";
            this.TB_AutoLogin_Password.Password = null;
            this.TB_AutoLogin_Password.PasswordChar = '●';
            this.TB_AutoLogin_Password.ReadOnly = false;
            this.TB_AutoLogin_Password.UseSystemPasswordChar = false;
            // 
            // L_AutoPasswordInfo
            // 
            resources.ApplyResources(this.L_AutoPasswordInfo, "L_AutoPasswordInfo");
            this.L_AutoPasswordInfo.Name = "L_AutoPasswordInfo";
            // 
            // L_AutoLogioInfo
            // 
            resources.ApplyResources(this.L_AutoLogioInfo, "L_AutoLogioInfo");
            this.L_AutoLogioInfo.Name = "L_AutoLogioInfo";
            // 
            // CB_AllarenApplicationMode
            // 
            resources.ApplyResources(this.CB_AllarenApplicationMode, "CB_AllarenApplicationMode");
            this.CB_AllarenApplicationMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_AllarenApplicationMode.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.CB_AllarenApplicationMode.FormattingEnabled = true;
            this.CB_AllarenApplicationMode.Name = "CB_AllarenApplicationMode";
            this.CB_AllarenApplicationMode.Size = new System.Drawing.Size(160, 22);
            // 
            // CB_PrivateRepository
            // 
            this.CB_PrivateRepository.Text = "PR";
            this.CB_PrivateRepository.Name = "CB_PrivateRepository";
            this.CB_PrivateRepository.UseVisualStyleBackColor = true;
            this.CB_PrivateRepository.Location = new System.Drawing.Point(416, 18);
            this.CB_PrivateRepository.Size = new System.Drawing.Size(40, 22);
            // 
            // GB_Database
            // 
            resources.ApplyResources(this.GB_Database, "GB_Database");
            this.GB_Database.Controls.Add(this.L_DBAddressInfo);
            this.GB_Database.Controls.Add(this.TB_DB_Name);
            this.GB_Database.Controls.Add(this.TB_DB_User);
            this.GB_Database.Controls.Add(this.TB_DB_Password);
            this.GB_Database.Controls.Add(this.TB_DB_Address);
            this.GB_Database.Controls.Add(this.L_DBPasswordInfo);
            this.GB_Database.Controls.Add(this.L_DBUserInfo);
            this.GB_Database.Controls.Add(this.L_DBNameInfo);
            this.GB_Database.Name = "GB_Database";
            this.GB_Database.TabStop = false;
            // 
            // L_DBAddressInfo
            // 
            resources.ApplyResources(this.L_DBAddressInfo, "L_DBAddressInfo");
            this.L_DBAddressInfo.Name = "L_DBAddressInfo";
            // 
            // TB_DB_Name
            // 
            this.TB_DB_Name.BackColor = System.Drawing.Color.White;
            this.TB_DB_Name.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            resources.ApplyResources(this.TB_DB_Name, "TB_DB_Name");
            this.TB_DB_Name.Multiline = false;
            this.TB_DB_Name.Name = "TB_DB_Name";
            this.TB_DB_Name.PasswordChar = '\0';
            this.TB_DB_Name.ReadOnly = false;
            this.TB_DB_Name.UseSystemPasswordChar = false;
            // 
            // TB_DB_User
            // 
            this.TB_DB_User.BackColor = System.Drawing.Color.White;
            this.TB_DB_User.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            resources.ApplyResources(this.TB_DB_User, "TB_DB_User");
            this.TB_DB_User.Multiline = false;
            this.TB_DB_User.Name = "TB_DB_User";
            this.TB_DB_User.PasswordChar = '\0';
            this.TB_DB_User.ReadOnly = false;
            this.TB_DB_User.UseSystemPasswordChar = false;
            // 
            // TB_DB_Password
            // 
            this.TB_DB_Password.BackColor = System.Drawing.Color.White;
            this.TB_DB_Password.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            resources.ApplyResources(this.TB_DB_Password, "TB_DB_Password");
            this.TB_DB_Password.Multiline = false;
            this.TB_DB_Password.Name = "TB_DB_Password";
            this.TB_DB_Password.Password = null;
            this.TB_DB_Password.PasswordChar = '●';
            this.TB_DB_Password.ReadOnly = false;
            this.TB_DB_Password.UseSystemPasswordChar = false;
            // 
            // TB_DB_Address
            // 
            this.TB_DB_Address.BackColor = System.Drawing.Color.White;
            this.TB_DB_Address.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            resources.ApplyResources(this.TB_DB_Address, "TB_DB_Address");
            this.TB_DB_Address.Multiline = false;
            this.TB_DB_Address.Name = "TB_DB_Address";
            this.TB_DB_Address.PasswordChar = '\0';
            this.TB_DB_Address.ReadOnly = false;
            this.TB_DB_Address.UseSystemPasswordChar = false;
            // 
            // L_DBPasswordInfo
            // 
            resources.ApplyResources(this.L_DBPasswordInfo, "L_DBPasswordInfo");
            this.L_DBPasswordInfo.Name = "L_DBPasswordInfo";
            // 
            // L_DBUserInfo
            // 
            resources.ApplyResources(this.L_DBUserInfo, "L_DBUserInfo");
            this.L_DBUserInfo.Name = "L_DBUserInfo";
            // 
            // L_DBNameInfo
            // 
            resources.ApplyResources(this.L_DBNameInfo, "L_DBNameInfo");
            this.L_DBNameInfo.Name = "L_DBNameInfo";
            // 
            // L_ProfileNameInfo
            // 
            resources.ApplyResources(this.L_ProfileNameInfo, "L_ProfileNameInfo");
            this.L_ProfileNameInfo.Name = "L_ProfileNameInfo";
            // 
            // TB_ProfileName
            // 
            resources.ApplyResources(this.TB_ProfileName, "TB_ProfileName");
            this.TB_ProfileName.BackColor = System.Drawing.Color.White;
            this.TB_ProfileName.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.TB_ProfileName.Multiline = false;
            this.TB_ProfileName.Name = "TB_ProfileName";
            this.TB_ProfileName.PasswordChar = '\0';
            this.TB_ProfileName.ReadOnly = false;
            this.TB_ProfileName.UseSystemPasswordChar = false;
            // 
            // P_BottomMenu
            // 
            this.P_BottomMenu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.P_BottomMenu.BorderDrawEdgeStyle = GarveNia.Controls.Direction.Top;
            this.P_BottomMenu.Controls.Add(this.B_Export);
            this.P_BottomMenu.Controls.Add(this.B_Remove);
            this.P_BottomMenu.Controls.Add(this.B_Cancel);
            this.P_BottomMenu.Controls.Add(this.B_Save);
            resources.ApplyResources(this.P_BottomMenu, "P_BottomMenu");
            this.P_BottomMenu.Name = "P_BottomMenu";
            // 
            // B_Export
            // 
            this.B_Export.Image = global::GarveNia.Resources.Icons.export_16x16;
            resources.ApplyResources(this.B_Export, "B_Export");
            this.B_Export.Name = "B_Export";
            this.B_Export.TabStop = false;
            this.B_Export.UseVisualStyleBackColor = true;
            this.B_Export.Click += new System.EventHandler(this.B_Export_Click);
            // 
            // B_Remove
            // 
            this.B_Remove.Image = global::GarveNia.Resources.Icons.delete_16x16;
            resources.ApplyResources(this.B_Remove, "B_Remove");
            this.B_Remove.Name = "B_Remove";
            this.B_Remove.TabStop = false;
            this.B_Remove.UseVisualStyleBackColor = true;
            this.B_Remove.Click += new System.EventHandler(this.B_Remove_Click);
            // 
            // B_Cancel
            // 
            resources.ApplyResources(this.B_Cancel, "B_Cancel");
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
            // ProfileEditorPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.P_BottomMenu);
            this.Name = "ProfileEditorPage";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.GB_ConfigFile.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.GB_Database.ResumeLayout(false);
            this.P_BottomMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label L_ProfileNameInfo;
        private GarveNia.Controls.NiceTextBox TB_ProfileName;
        private GarveNia.Controls.NiceTextBox TB_DB_Address;
        private System.Windows.Forms.Label L_DBAddressInfo;
        private GarveNia.Controls.NiceTextBox TB_DB_User;
        private System.Windows.Forms.Label L_DBUserInfo;
        private GarveNia.Controls.PasswordControl TB_DB_Password;
        private System.Windows.Forms.Label L_DBPasswordInfo;
        private GarveNia.Controls.NiceTextBox TB_DB_Name;
        private System.Windows.Forms.Label L_DBNameInfo;
        private System.Windows.Forms.GroupBox GB_Database;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button B_Cancel;
        private System.Windows.Forms.Button B_Save;
        private System.Windows.Forms.Button B_Remove;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox CB_AutoLogin;
        private GarveNia.Controls.NiceTextBox TB_AutoLogin_UserName;
        private GarveNia.Controls.PasswordControl TB_AutoLogin_Password;
        private System.Windows.Forms.Label L_AutoPasswordInfo;
        private System.Windows.Forms.Label L_AutoLogioInfo;
        private GarveNia.Controls.NiceComboBox CB_AllarenApplicationMode;
        private System.Windows.Forms.CheckBox CB_PrivateRepository;
        private GarveNia.Controls.ColorPanel P_BottomMenu;
        private System.Windows.Forms.GroupBox GB_ConfigFile;
        private GarveNia.Controls.NiceTextBox TB_CfgFileLocation;
        private System.Windows.Forms.Button B_Browse;
        private System.Windows.Forms.Button B_Export;
    }
}
