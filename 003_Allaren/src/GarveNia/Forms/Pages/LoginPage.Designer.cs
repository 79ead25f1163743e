namespace GarveNia.Forms.Pages;

partial class LoginPage
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginPage));
        this.TB_Login = new GarveNia.Controls.NiceTextBox();
        this.L_LoginInfo = new System.Windows.Forms.Label();
        this.L_PasswordInfo = new System.Windows.Forms.Label();
        this.TB_Password = new GarveNia.Controls.NiceTextBox();
        this.CB_Profiles = new GarveNia.Controls.NiceComboBox();
        this.L_ProfileInfo = new System.Windows.Forms.Label();
        this.B_EditProfile = new System.Windows.Forms.Button();
        this.B_AddProfile = new System.Windows.Forms.Button();
        this.P_Main = new System.Windows.Forms.Panel();
        this.panel3 = new System.Windows.Forms.Panel();
        this.panel1 = new System.Windows.Forms.Panel();
        this.B_Firewall = new System.Windows.Forms.Button();
        this.B_Login = new System.Windows.Forms.Button();
        this.B_StartVoip = new System.Windows.Forms.Button();
        this.P_DeveloperTools = new System.Windows.Forms.Panel();
        this.L_ParameterSafeMode = new System.Windows.Forms.Label();
        this.B_BrowseCustomProgramPath = new System.Windows.Forms.Button();
        this.L_ParameterFirstExceptions = new System.Windows.Forms.Label();
        this.CB_CustomProgramPath = new System.Windows.Forms.CheckBox();
        this.TB_CustomProgramPath = new GarveNia.Controls.NiceTextBox();
        this.L_ParameterLogs = new System.Windows.Forms.Label();
        this.VAAL_ActiveAllarenProcesses = new GarveNia.Controls.AllarenActiveAppList();
        this.L_ParameterIgnorePatchCheck = new System.Windows.Forms.Label();
        this.P_Main.SuspendLayout();
        this.panel3.SuspendLayout();
        this.panel1.SuspendLayout();
        this.P_DeveloperTools.SuspendLayout();
        this.SuspendLayout();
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
        this.TB_Login.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TB_Login_KeyDown);
        // 
        // L_LoginInfo
        // 
        resources.ApplyResources(this.L_LoginInfo, "L_LoginInfo");
        this.L_LoginInfo.Name = "L_LoginInfo";
        // 
        // L_PasswordInfo
        // 
        resources.ApplyResources(this.L_PasswordInfo, "L_PasswordInfo");
        this.L_PasswordInfo.Name = "L_PasswordInfo";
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
        this.CB_Profiles.TabStop = false;
        this.CB_Profiles.SelectedIndexChanged += new System.EventHandler(this.CB_Profiles_SelectedIndexChanged);
        // 
        // L_ProfileInfo
        // 
        resources.ApplyResources(this.L_ProfileInfo, "L_ProfileInfo");
        this.L_ProfileInfo.Name = "L_ProfileInfo";
        // 
        // B_EditProfile
        // 
        resources.ApplyResources(this.B_EditProfile, "B_EditProfile");
        this.B_EditProfile.Image = GarveNia.Resources.Icons.edit_16x16;
        this.B_EditProfile.Name = "B_EditProfile";
        this.B_EditProfile.TabStop = false;
        this.B_EditProfile.UseVisualStyleBackColor = true;
        this.B_EditProfile.Click += new System.EventHandler(this.B_EditProfile_Click);
        // 
        // B_AddProfile
        // 
        resources.ApplyResources(this.B_AddProfile, "B_AddProfile");
        this.B_AddProfile.Image = GarveNia.Resources.Icons.add_16x16;
        this.B_AddProfile.Name = "B_AddProfile";
        this.B_AddProfile.TabStop = false;
        this.B_AddProfile.UseVisualStyleBackColor = true;
        this.B_AddProfile.Click += new System.EventHandler(this.B_AddProfile_Click);
        // 
        // P_Main
        // 
        resources.ApplyResources(this.P_Main, "P_Main");
        this.P_Main.Controls.Add(this.panel3);
        this.P_Main.Name = "P_Main";
        // 
        // panel3
        // 
        resources.ApplyResources(this.panel3, "panel3");
        this.panel3.Controls.Add(this.panel1);
        this.panel3.Controls.Add(this.P_DeveloperTools);
        this.panel3.Name = "panel3";
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.L_ProfileInfo);
        this.panel1.Controls.Add(this.TB_Login);
        this.panel1.Controls.Add(this.L_LoginInfo);
        this.panel1.Controls.Add(this.B_Firewall);
        this.panel1.Controls.Add(this.CB_Profiles);
        this.panel1.Controls.Add(this.B_Login);
        this.panel1.Controls.Add(this.B_StartVoip);
        this.panel1.Controls.Add(this.B_EditProfile);
        this.panel1.Controls.Add(this.TB_Password);
        this.panel1.Controls.Add(this.L_PasswordInfo);
        this.panel1.Controls.Add(this.B_AddProfile);
        resources.ApplyResources(this.panel1, "panel1");
        this.panel1.Name = "panel1";
        // 
        // B_Firewall
        // 
        resources.ApplyResources(this.B_Firewall, "B_Firewall");
        this.B_Firewall.Image = GarveNia.Resources.Icons.firewall_16x16;
        this.B_Firewall.Name = "B_Firewall";
        this.B_Firewall.UseVisualStyleBackColor = true;
        this.B_Firewall.Click += new System.EventHandler(this.B_Firewall_Click);
        // 
        // B_Login
        // 
        resources.ApplyResources(this.B_Login, "B_Login");
        this.B_Login.Image = GarveNia.Resources.Icons.secure_16x16;
        this.B_Login.Name = "B_Login";
        this.B_Login.UseVisualStyleBackColor = true;
        this.B_Login.Click += new System.EventHandler(this.B_Login_Click);
        // 
        // B_StartVoip
        // 
        resources.ApplyResources(this.B_StartVoip, "B_StartVoip");
        this.B_StartVoip.Image = GarveNia.Resources.Icons.phone_16x16;
        this.B_StartVoip.Name = "B_StartVoip";
        this.B_StartVoip.UseVisualStyleBackColor = true;
        this.B_StartVoip.Click += new System.EventHandler(this.B_StartVoip_Click);
        // 
        // P_DeveloperTools
        // 
        this.P_DeveloperTools.Controls.Add(this.L_ParameterIgnorePatchCheck);
        this.P_DeveloperTools.Controls.Add(this.L_ParameterSafeMode);
        this.P_DeveloperTools.Controls.Add(this.B_BrowseCustomProgramPath);
        this.P_DeveloperTools.Controls.Add(this.L_ParameterFirstExceptions);
        this.P_DeveloperTools.Controls.Add(this.CB_CustomProgramPath);
        this.P_DeveloperTools.Controls.Add(this.TB_CustomProgramPath);
        this.P_DeveloperTools.Controls.Add(this.L_ParameterLogs);
        resources.ApplyResources(this.P_DeveloperTools, "P_DeveloperTools");
        this.P_DeveloperTools.Name = "P_DeveloperTools";
        // 
        // L_ParameterSafeMode
        // 
        resources.ApplyResources(this.L_ParameterSafeMode, "L_ParameterSafeMode");
        this.L_ParameterSafeMode.Cursor = System.Windows.Forms.Cursors.Hand;
        this.L_ParameterSafeMode.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
        this.L_ParameterSafeMode.Name = "L_ParameterSafeMode";
        this.L_ParameterSafeMode.Click += new System.EventHandler(this.L_ParameterSafeMode_Click);
        // 
        // B_BrowseCustomProgramPath
        // 
        resources.ApplyResources(this.B_BrowseCustomProgramPath, "B_BrowseCustomProgramPath");
        this.B_BrowseCustomProgramPath.Image = GarveNia.Resources.Icons.folder_16x16;
        this.B_BrowseCustomProgramPath.Name = "B_BrowseCustomProgramPath";
        this.B_BrowseCustomProgramPath.UseVisualStyleBackColor = true;
        this.B_BrowseCustomProgramPath.Click += new System.EventHandler(this.B_BrowseCustomProgramPath_Click);
        // 
        // L_ParameterFirstExceptions
        // 
        resources.ApplyResources(this.L_ParameterFirstExceptions, "L_ParameterFirstExceptions");
        this.L_ParameterFirstExceptions.Cursor = System.Windows.Forms.Cursors.Hand;
        this.L_ParameterFirstExceptions.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
        this.L_ParameterFirstExceptions.Name = "L_ParameterFirstExceptions";
        this.L_ParameterFirstExceptions.Click += new System.EventHandler(this.L_ParameterFirstExceptions_Click);
        // 
        // CB_CustomProgramPath
        // 
        resources.ApplyResources(this.CB_CustomProgramPath, "CB_CustomProgramPath");
        this.CB_CustomProgramPath.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
        this.CB_CustomProgramPath.Name = "CB_CustomProgramPath";
        this.CB_CustomProgramPath.UseVisualStyleBackColor = true;
        this.CB_CustomProgramPath.CheckedChanged += new System.EventHandler(this.CB_CustomProgramPath_CheckedChanged);
        // 
        // TB_CustomProgramPath
        // 
        this.TB_CustomProgramPath.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.TB_CustomProgramPath, "TB_CustomProgramPath");
        this.TB_CustomProgramPath.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
        this.TB_CustomProgramPath.Multiline = false;
        this.TB_CustomProgramPath.Name = "TB_CustomProgramPath";
        this.TB_CustomProgramPath.PasswordChar = '\0';
        this.TB_CustomProgramPath.ReadOnly = false;
        this.TB_CustomProgramPath.UseSystemPasswordChar = false;
        // 
        // L_ParameterLogs
        // 
        resources.ApplyResources(this.L_ParameterLogs, "L_ParameterLogs");
        this.L_ParameterLogs.Cursor = System.Windows.Forms.Cursors.Hand;
        this.L_ParameterLogs.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
        this.L_ParameterLogs.Name = "L_ParameterLogs";
        this.L_ParameterLogs.Click += new System.EventHandler(this.L_ParameterLogs_Click);
        // 
        // VAAL_ActiveAllarenProcesses
        // 
        resources.ApplyResources(this.VAAL_ActiveAllarenProcesses, "VAAL_ActiveAllarenProcesses");
        this.VAAL_ActiveAllarenProcesses.BorderDrawEdgeStyle = GarveNia.Controls.Direction.Left;
        this.VAAL_ActiveAllarenProcesses.Name = "VAAL_ActiveAllarenProcesses";
        this.VAAL_ActiveAllarenProcesses.TabStop = false;
        // 
        // L_ParameterIgnorePatchCheck
        // 
        resources.ApplyResources(this.L_ParameterIgnorePatchCheck, "L_ParameterIgnorePatchCheck");
        this.L_ParameterIgnorePatchCheck.Cursor = System.Windows.Forms.Cursors.Hand;
        this.L_ParameterIgnorePatchCheck.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
        this.L_ParameterIgnorePatchCheck.Name = "L_ParameterIgnorePatchCheck";
        this.L_ParameterIgnorePatchCheck.Click += new System.EventHandler(this.L_ParameterIgnorePatchCheck_Click);
        // 
        // LoginPage
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.P_Main);
        this.Controls.Add(this.VAAL_ActiveAllarenProcesses);
        this.Name = "LoginPage";
        this.P_Main.ResumeLayout(false);
        this.panel3.ResumeLayout(false);
        this.panel1.ResumeLayout(false);
        this.P_DeveloperTools.ResumeLayout(false);
        this.P_DeveloperTools.PerformLayout();
        this.ResumeLayout(false);
    }

    private GarveNia.Controls.NiceTextBox TB_Login;
    private System.Windows.Forms.Label L_LoginInfo;
    private System.Windows.Forms.Label L_PasswordInfo;
    private GarveNia.Controls.NiceTextBox TB_Password;
    private GarveNia.Controls.NiceComboBox CB_Profiles;
    private System.Windows.Forms.Label L_ProfileInfo;
    private System.Windows.Forms.Button B_EditProfile;
    private System.Windows.Forms.Button B_AddProfile;
    private System.Windows.Forms.Panel P_Main;
    private System.Windows.Forms.Button B_Login;
    private System.Windows.Forms.Button B_StartVoip;
    private GarveNia.Controls.AllarenActiveAppList VAAL_ActiveAllarenProcesses;
    private System.Windows.Forms.Button B_Firewall;
    private System.Windows.Forms.Panel P_DeveloperTools;
    private System.Windows.Forms.CheckBox CB_CustomProgramPath;
    private GarveNia.Controls.NiceTextBox TB_CustomProgramPath;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Button B_BrowseCustomProgramPath;
    private System.Windows.Forms.Label L_ParameterSafeMode;
    private System.Windows.Forms.Label L_ParameterFirstExceptions;
    private System.Windows.Forms.Label L_ParameterLogs;
    private System.Windows.Forms.Label L_ParameterIgnorePatchCheck;
}
