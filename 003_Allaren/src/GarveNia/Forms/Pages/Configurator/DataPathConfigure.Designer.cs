namespace GarveNia.Forms.Pages.Configurator
{
    partial class DataPathConfigure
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataPathConfigure));
            this.B_DefaultPath = new System.Windows.Forms.Button();
            this.CB_AllowForNotLocalPath = new System.Windows.Forms.CheckBox();
            this.L_Location = new System.Windows.Forms.Label();
            this.B_BrowseProgramDataLocation = new System.Windows.Forms.Button();
            this.TB_ProgramDataLocation = new GarveNia.Controls.NiceTextBox();
            this.L_Description = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // B_DefaultPath
            // 
            resources.ApplyResources(this.B_DefaultPath, "B_DefaultPath");
            this.B_DefaultPath.Image = GarveNia.Resources.Icons.folder_default_16x16;
            this.B_DefaultPath.Name = "B_DefaultPath";
            this.B_DefaultPath.UseVisualStyleBackColor = true;
            this.B_DefaultPath.Click += new System.EventHandler(this.B_DefaultPath_Click);
            // 
            // CB_AllowForNotLocalPath
            // 
            resources.ApplyResources(this.CB_AllowForNotLocalPath, "CB_AllowForNotLocalPath");
            this.CB_AllowForNotLocalPath.Name = "CB_AllowForNotLocalPath";
            this.CB_AllowForNotLocalPath.UseVisualStyleBackColor = true;
            // 
            // L_Location
            // 
            resources.ApplyResources(this.L_Location, "L_Location");
            this.L_Location.Name = "L_Location";
            // 
            // B_BrowseProgramDataLocation
            // 
            resources.ApplyResources(this.B_BrowseProgramDataLocation, "B_BrowseProgramDataLocation");
            this.B_BrowseProgramDataLocation.Image = GarveNia.Resources.Icons.folder_16x16;
            this.B_BrowseProgramDataLocation.Name = "B_BrowseProgramDataLocation";
            this.B_BrowseProgramDataLocation.UseVisualStyleBackColor = true;
            this.B_BrowseProgramDataLocation.Click += new System.EventHandler(this.B_BrowseProgramDataLocation_Click);
            // 
            // TB_ProgramDataLocation
            // 
            resources.ApplyResources(this.TB_ProgramDataLocation, "TB_ProgramDataLocation");
            this.TB_ProgramDataLocation.BackColor = System.Drawing.Color.White;
            this.TB_ProgramDataLocation.Multiline = false;
            this.TB_ProgramDataLocation.Name = "TB_ProgramDataLocation";
            this.TB_ProgramDataLocation.PasswordChar = '\0';
            this.TB_ProgramDataLocation.ReadOnly = false;
            this.TB_ProgramDataLocation.UseSystemPasswordChar = false;
            // 
            // L_Description
            // 
            resources.ApplyResources(this.L_Description, "L_Description");
            this.L_Description.ForeColor = System.Drawing.Color.DimGray;
            this.L_Description.Name = "L_Description";
            // 
            // DataPathConfigure
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.B_DefaultPath);
            this.Controls.Add(this.CB_AllowForNotLocalPath);
            this.Controls.Add(this.L_Location);
            this.Controls.Add(this.B_BrowseProgramDataLocation);
            this.Controls.Add(this.TB_ProgramDataLocation);
            this.Controls.Add(this.L_Description);
            this.Name = "DataPathConfigure";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label L_Description;
        private System.Windows.Forms.Button B_BrowseProgramDataLocation;
        private GarveNia.Controls.NiceTextBox TB_ProgramDataLocation;
        private System.Windows.Forms.Label L_Location;
        private System.Windows.Forms.CheckBox CB_AllowForNotLocalPath;
        private System.Windows.Forms.Button B_DefaultPath;
    }
}
