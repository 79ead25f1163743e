namespace GarveNia.Forms.Pages.Configurator
{
    partial class ImportProfiles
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportProfiles));
            this.RB_ImportFromFile = new System.Windows.Forms.RadioButton();
            this.RB_NoImport = new System.Windows.Forms.RadioButton();
            this.RB_ImportFromRegister = new System.Windows.Forms.RadioButton();
            this.L_Description = new System.Windows.Forms.Label();
            this.B_BrowseProfilesFile = new System.Windows.Forms.Button();
            this.TB_ProfilesFile = new GarveNia.Controls.NiceTextBox();
            this.RB_CreateNewDatabase = new System.Windows.Forms.RadioButton();
            this.RB_NewProfile = new System.Windows.Forms.RadioButton();
            this.TLP_Layout = new System.Windows.Forms.TableLayoutPanel();
            this.TLP_Layout.SuspendLayout();
            this.SuspendLayout();
            // 
            // RB_ImportFromFile
            // 
            resources.ApplyResources(this.RB_ImportFromFile, "RB_ImportFromFile");
            this.RB_ImportFromFile.Name = "RB_ImportFromFile";
            this.RB_ImportFromFile.UseVisualStyleBackColor = true;
            this.RB_ImportFromFile.CheckedChanged += new System.EventHandler(this.RB_Import_CheckedChanged);
            // 
            // RB_NoImport
            // 
            resources.ApplyResources(this.RB_NoImport, "RB_NoImport");
            this.TLP_Layout.SetColumnSpan(this.RB_NoImport, 3);
            this.RB_NoImport.Name = "RB_NoImport";
            this.RB_NoImport.UseVisualStyleBackColor = true;
            this.RB_NoImport.CheckedChanged += new System.EventHandler(this.RB_Import_CheckedChanged);
            // 
            // RB_ImportFromRegister
            // 
            resources.ApplyResources(this.RB_ImportFromRegister, "RB_ImportFromRegister");
            this.RB_ImportFromRegister.Checked = true;
            this.TLP_Layout.SetColumnSpan(this.RB_ImportFromRegister, 3);
            this.RB_ImportFromRegister.Name = "RB_ImportFromRegister";
            this.RB_ImportFromRegister.TabStop = true;
            this.RB_ImportFromRegister.UseVisualStyleBackColor = true;
            this.RB_ImportFromRegister.CheckedChanged += new System.EventHandler(this.RB_Import_CheckedChanged);
            // 
            // L_Description
            // 
            resources.ApplyResources(this.L_Description, "L_Description");
            this.L_Description.ForeColor = System.Drawing.Color.DimGray;
            this.L_Description.Name = "L_Description";
            // 
            // B_BrowseProfilesFile
            // 
            resources.ApplyResources(this.B_BrowseProfilesFile, "B_BrowseProfilesFile");
            this.B_BrowseProfilesFile.Image = GarveNia.Resources.Icons.folder_16x16;
            this.B_BrowseProfilesFile.Name = "B_BrowseProfilesFile";
            this.B_BrowseProfilesFile.UseVisualStyleBackColor = true;
            this.B_BrowseProfilesFile.Click += new System.EventHandler(this.B_BrowseProfilesFile_Click);
            // 
            // TB_ProfilesFile
            // 
            resources.ApplyResources(this.TB_ProfilesFile, "TB_ProfilesFile");
            this.TB_ProfilesFile.BackColor = System.Drawing.Color.White;
            this.TB_ProfilesFile.Multiline = false;
            this.TB_ProfilesFile.Name = "TB_ProfilesFile";
            this.TB_ProfilesFile.PasswordChar = '\0';
            this.TB_ProfilesFile.ReadOnly = false;
            this.TB_ProfilesFile.UseSystemPasswordChar = false;
            // 
            // RB_CreateNewDatabase
            // 
            resources.ApplyResources(this.RB_CreateNewDatabase, "RB_CreateNewDatabase");
            this.TLP_Layout.SetColumnSpan(this.RB_CreateNewDatabase, 3);
            this.RB_CreateNewDatabase.Name = "RB_CreateNewDatabase";
            this.RB_CreateNewDatabase.UseVisualStyleBackColor = true;
            this.RB_CreateNewDatabase.CheckedChanged += new System.EventHandler(this.RB_Import_CheckedChanged);
            // 
            // RB_NewProfile
            // 
            resources.ApplyResources(this.RB_NewProfile, "RB_NewProfile");
            this.TLP_Layout.SetColumnSpan(this.RB_NewProfile, 3);
            this.RB_NewProfile.Name = "RB_NewProfile";
            this.RB_NewProfile.UseVisualStyleBackColor = true;
            this.RB_NewProfile.CheckedChanged += new System.EventHandler(this.RB_Import_CheckedChanged);
            // 
            // TLP_Layout
            // 
            resources.ApplyResources(this.TLP_Layout, "TLP_Layout");
            // Mono takes no TableLayoutSettings from resources, so the columns and rows are set here.
            this.TLP_Layout.ColumnCount = 3;
            this.TLP_Layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TLP_Layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TLP_Layout.RowCount = 5;
            this.TLP_Layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.TLP_Layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.TLP_Layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.TLP_Layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.TLP_Layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_Layout.Controls.Add(this.RB_NoImport, 0, 3);
            this.TLP_Layout.Controls.Add(this.RB_ImportFromRegister, 0, 2);
            this.TLP_Layout.Controls.Add(this.RB_NewProfile, 0, 1);
            this.TLP_Layout.Controls.Add(this.RB_CreateNewDatabase, 0, 0);
            this.TLP_Layout.Controls.Add(this.RB_ImportFromFile, 0, 4);
            this.TLP_Layout.Controls.Add(this.TB_ProfilesFile, 1, 4);
            this.TLP_Layout.Controls.Add(this.B_BrowseProfilesFile, 2, 4);
            this.TLP_Layout.Name = "TLP_Layout";
            // 
            // ImportProfiles
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TLP_Layout);
            this.Controls.Add(this.L_Description);
            this.Name = "ImportProfiles";
            this.TLP_Layout.ResumeLayout(false);
            this.TLP_Layout.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RadioButton RB_ImportFromFile;
        private System.Windows.Forms.RadioButton RB_NoImport;
        private System.Windows.Forms.RadioButton RB_ImportFromRegister;
        private System.Windows.Forms.Label L_Description;
        private System.Windows.Forms.Button B_BrowseProfilesFile;
        private GarveNia.Controls.NiceTextBox TB_ProfilesFile;
        private System.Windows.Forms.RadioButton RB_CreateNewDatabase;
        private System.Windows.Forms.RadioButton RB_NewProfile;
        private System.Windows.Forms.TableLayoutPanel TLP_Layout;
    }
}
