namespace GarveNia.Forms.Pages
{
    partial class ProfileInitalizePage
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileInitalizePage));
            panel1 = new System.Windows.Forms.Panel();
            L_Description = new System.Windows.Forms.Label();
            B_ImportProfilesFromFile = new System.Windows.Forms.Button();
            B_CreateProfile = new System.Windows.Forms.Button();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(panel1, "panel1");
            panel1.Controls.Add(L_Description);
            panel1.Controls.Add(B_ImportProfilesFromFile);
            panel1.Controls.Add(B_CreateProfile);
            panel1.Name = "panel1";
            // 
            // L_Description
            // 
            resources.ApplyResources(L_Description, "L_Description");
            L_Description.ForeColor = System.Drawing.Color.DimGray;
            L_Description.Name = "L_Description";
            // 
            // B_ImportProfilesFromFile
            // 
            B_ImportProfilesFromFile.Image = GarveNia.Resources.Icons.import_16x16;
            resources.ApplyResources(B_ImportProfilesFromFile, "B_ImportProfilesFromFile");
            B_ImportProfilesFromFile.Name = "B_ImportProfilesFromFile";
            B_ImportProfilesFromFile.UseVisualStyleBackColor = true;
            B_ImportProfilesFromFile.Click += B_ImportProfilesFromFile_Click;
            // 
            // B_CreateProfile
            // 
            B_CreateProfile.Image = GarveNia.Resources.Icons.profile_16x16;
            resources.ApplyResources(B_CreateProfile, "B_CreateProfile");
            B_CreateProfile.Name = "B_CreateProfile";
            B_CreateProfile.UseVisualStyleBackColor = true;
            B_CreateProfile.Click += B_CreateProfile_Click;
            // 
            // ProfileInitalizePage
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panel1);
            Name = "ProfileInitalizePage";
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button B_ImportProfilesFromFile;
        private System.Windows.Forms.Button B_CreateProfile;
        private System.Windows.Forms.Label L_Description;
    }
}
