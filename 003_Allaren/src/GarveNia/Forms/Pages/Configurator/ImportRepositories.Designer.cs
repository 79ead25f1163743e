namespace GarveNia.Forms.Pages.Configurator
{
    partial class ImportRepositories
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportRepositories));
            this.B_BrowseRepositoriesFile = new System.Windows.Forms.Button();
            this.TB_RepositoriesFile = new GarveNia.Controls.NiceTextBox();
            this.RB_ImportFromFile = new System.Windows.Forms.RadioButton();
            this.L_Description = new System.Windows.Forms.Label();
            this.TLP_Layout = new System.Windows.Forms.TableLayoutPanel();
            this.RB_CreateNewRepositorySet = new System.Windows.Forms.RadioButton();
            this.CB_AddLocalRepository = new System.Windows.Forms.CheckBox();
            this.CB_AddZENDELORRepository = new System.Windows.Forms.CheckBox();
            this.TLP_Layout.SuspendLayout();
            this.SuspendLayout();
            // 
            // B_BrowseRepositoriesFile
            // 
            resources.ApplyResources(this.B_BrowseRepositoriesFile, "B_BrowseRepositoriesFile");
            this.B_BrowseRepositoriesFile.Image = GarveNia.Resources.Icons.folder_16x16;
            this.B_BrowseRepositoriesFile.Name = "B_BrowseRepositoriesFile";
            this.B_BrowseRepositoriesFile.UseVisualStyleBackColor = true;
            this.B_BrowseRepositoriesFile.Click += new System.EventHandler(this.B_BrowseRepositoriesFile_Click);
            // 
            // TB_RepositoriesFile
            // 
            resources.ApplyResources(this.TB_RepositoriesFile, "TB_RepositoriesFile");
            this.TB_RepositoriesFile.BackColor = System.Drawing.Color.White;
            this.TB_RepositoriesFile.Multiline = false;
            this.TB_RepositoriesFile.Name = "TB_RepositoriesFile";
            this.TB_RepositoriesFile.PasswordChar = '\0';
            this.TB_RepositoriesFile.ReadOnly = false;
            this.TB_RepositoriesFile.UseSystemPasswordChar = false;
            // 
            // RB_ImportFromFile
            // 
            resources.ApplyResources(this.RB_ImportFromFile, "RB_ImportFromFile");
            this.RB_ImportFromFile.Name = "RB_ImportFromFile";
            this.RB_ImportFromFile.UseVisualStyleBackColor = true;
            this.RB_ImportFromFile.CheckedChanged += new System.EventHandler(this.RB_Initalize_CheckedChanged);
            // 
            // L_Description
            // 
            resources.ApplyResources(this.L_Description, "L_Description");
            this.L_Description.ForeColor = System.Drawing.Color.DimGray;
            this.L_Description.Name = "L_Description";
            // 
            // TLP_Layout
            // 
            resources.ApplyResources(this.TLP_Layout, "TLP_Layout");
            // Mono takes no TableLayoutSettings from resources, so the columns and rows are set here.
            this.TLP_Layout.ColumnCount = 3;
            this.TLP_Layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TLP_Layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TLP_Layout.RowCount = 4;
            this.TLP_Layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.TLP_Layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.TLP_Layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.TLP_Layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_Layout.Controls.Add(this.RB_CreateNewRepositorySet, 0, 0);
            this.TLP_Layout.Controls.Add(this.CB_AddLocalRepository, 0, 1);
            this.TLP_Layout.Controls.Add(this.CB_AddZENDELORRepository, 0, 2);
            this.TLP_Layout.Controls.Add(this.RB_ImportFromFile, 0, 3);
            this.TLP_Layout.Controls.Add(this.TB_RepositoriesFile, 1, 3);
            this.TLP_Layout.Controls.Add(this.B_BrowseRepositoriesFile, 2, 3);
            this.TLP_Layout.Name = "TLP_Layout";
            // 
            // RB_CreateNewRepositorySet
            // 
            resources.ApplyResources(this.RB_CreateNewRepositorySet, "RB_CreateNewRepositorySet");
            this.RB_CreateNewRepositorySet.Checked = true;
            this.TLP_Layout.SetColumnSpan(this.RB_CreateNewRepositorySet, 3);
            this.RB_CreateNewRepositorySet.Name = "RB_CreateNewRepositorySet";
            this.RB_CreateNewRepositorySet.TabStop = true;
            this.RB_CreateNewRepositorySet.UseVisualStyleBackColor = true;
            this.RB_CreateNewRepositorySet.CheckedChanged += new System.EventHandler(this.RB_Initalize_CheckedChanged);
            // 
            // CB_AddLocalRepository
            // 
            resources.ApplyResources(this.CB_AddLocalRepository, "CB_AddLocalRepository");
            this.CB_AddLocalRepository.Checked = true;
            this.CB_AddLocalRepository.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TLP_Layout.SetColumnSpan(this.CB_AddLocalRepository, 3);
            this.CB_AddLocalRepository.Name = "CB_AddLocalRepository";
            this.CB_AddLocalRepository.UseVisualStyleBackColor = true;
            // 
            // CB_AddZENDELORRepository
            // 
            resources.ApplyResources(this.CB_AddZENDELORRepository, "CB_AddZENDELORRepository");
            this.CB_AddZENDELORRepository.Checked = true;
            this.CB_AddZENDELORRepository.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TLP_Layout.SetColumnSpan(this.CB_AddZENDELORRepository, 3);
            this.CB_AddZENDELORRepository.Name = "CB_AddZENDELORRepository";
            this.CB_AddZENDELORRepository.UseVisualStyleBackColor = true;
            // 
            // ImportRepositories
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TLP_Layout);
            this.Controls.Add(this.L_Description);
            this.Name = "ImportRepositories";
            this.TLP_Layout.ResumeLayout(false);
            this.TLP_Layout.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RadioButton RB_ImportFromFile;
        private System.Windows.Forms.Label L_Description;
        private System.Windows.Forms.Button B_BrowseRepositoriesFile;
        private GarveNia.Controls.NiceTextBox TB_RepositoriesFile;
        private System.Windows.Forms.TableLayoutPanel TLP_Layout;
        private System.Windows.Forms.RadioButton RB_CreateNewRepositorySet;
        private System.Windows.Forms.CheckBox CB_AddLocalRepository;
        private System.Windows.Forms.CheckBox CB_AddZENDELORRepository;
    }
}
