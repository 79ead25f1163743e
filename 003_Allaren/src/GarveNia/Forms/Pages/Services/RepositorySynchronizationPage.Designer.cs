using GarveNia.Resources;

namespace GarveNia.Forms.Pages.Services
{
    partial class RepositorySynchronizationPage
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
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            B_BrowseRepositoryStorageDirectory = new System.Windows.Forms.Button();
            TB_RepositoryStorageDirectory = new Controls.NiceTextBox();
            L_RepositoryStorageDirectory = new System.Windows.Forms.Label();
            TB_AllarenVersions = new Controls.NiceTextBox();
            label1 = new System.Windows.Forms.Label();
            B_BrowseLocalRepositoryPath = new System.Windows.Forms.Button();
            TB_LocalRepositoryPath = new Controls.NiceTextBox();
            L_LocalRepositoryPath = new System.Windows.Forms.Label();
            NUD_Interval = new System.Windows.Forms.NumericUpDown();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            CB_AutoStart = new System.Windows.Forms.CheckBox();
            P_Menu = new Controls.ColorPanel();
            B_RegisterUnregister = new System.Windows.Forms.Button();
            B_Cancel = new System.Windows.Forms.Button();
            B_Save = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)NUD_Interval).BeginInit();
            P_Menu.SuspendLayout();
            SuspendLayout();
            // 
            // B_BrowseRepositoryStorageDirectory
            // 
            B_BrowseRepositoryStorageDirectory.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            B_BrowseRepositoryStorageDirectory.Image = Icons.folder_16x16;
            B_BrowseRepositoryStorageDirectory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            B_BrowseRepositoryStorageDirectory.Location = new System.Drawing.Point(399, 64);
            B_BrowseRepositoryStorageDirectory.Name = "B_BrowseRepositoryStorageDirectory";
            B_BrowseRepositoryStorageDirectory.Size = new System.Drawing.Size(25, 21);
            B_BrowseRepositoryStorageDirectory.TabIndex = 4;
            B_BrowseRepositoryStorageDirectory.UseVisualStyleBackColor = true;
            B_BrowseRepositoryStorageDirectory.Click += B_BrowseRepositoryStorageDirectory_Click;
            // 
            // TB_RepositoryStorageDirectory
            // 
            TB_RepositoryStorageDirectory.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TB_RepositoryStorageDirectory.BackColor = System.Drawing.Color.White;
            TB_RepositoryStorageDirectory.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            TB_RepositoryStorageDirectory.Location = new System.Drawing.Point(143, 64);
            TB_RepositoryStorageDirectory.Multiline = false;
            TB_RepositoryStorageDirectory.Name = "TB_RepositoryStorageDirectory";
            TB_RepositoryStorageDirectory.Padding = new System.Windows.Forms.Padding(3, 4, 2, 3);
            TB_RepositoryStorageDirectory.PasswordChar = '\0';
            TB_RepositoryStorageDirectory.ReadOnly = false;
            TB_RepositoryStorageDirectory.Size = new System.Drawing.Size(250, 21);
            TB_RepositoryStorageDirectory.TabIndex = 3;
            TB_RepositoryStorageDirectory.UseSystemPasswordChar = false;
            // 
            // L_RepositoryStorageDirectory
            // 
            L_RepositoryStorageDirectory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            L_RepositoryStorageDirectory.Location = new System.Drawing.Point(10, 67);
            L_RepositoryStorageDirectory.Name = "L_RepositoryStorageDirectory";
            L_RepositoryStorageDirectory.Size = new System.Drawing.Size(126, 13);
            L_RepositoryStorageDirectory.TabIndex = 6;
            L_RepositoryStorageDirectory.Text = "Magazyn repozytorium:";
            // 
            // TB_AllarenVersions
            // 
            TB_AllarenVersions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TB_AllarenVersions.BackColor = System.Drawing.Color.White;
            TB_AllarenVersions.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            TB_AllarenVersions.Location = new System.Drawing.Point(143, 91);
            TB_AllarenVersions.Multiline = false;
            TB_AllarenVersions.Name = "TB_AllarenVersions";
            TB_AllarenVersions.Padding = new System.Windows.Forms.Padding(3, 4, 2, 3);
            TB_AllarenVersions.PasswordChar = '\0';
            TB_AllarenVersions.ReadOnly = false;
            TB_AllarenVersions.Size = new System.Drawing.Size(250, 21);
            TB_AllarenVersions.TabIndex = 5;
            TB_AllarenVersions.UseSystemPasswordChar = false;
            // 
            // label1
            // 
            label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label1.Location = new System.Drawing.Point(10, 94);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(126, 13);
            label1.TabIndex = 9;
            label1.Text = "Wersje Allaren:";
            // 
            // B_BrowseLocalRepositoryPath
            // 
            B_BrowseLocalRepositoryPath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            B_BrowseLocalRepositoryPath.Image = Icons.folder_16x16;
            B_BrowseLocalRepositoryPath.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            B_BrowseLocalRepositoryPath.Location = new System.Drawing.Point(399, 37);
            B_BrowseLocalRepositoryPath.Name = "B_BrowseLocalRepositoryPath";
            B_BrowseLocalRepositoryPath.Size = new System.Drawing.Size(25, 21);
            B_BrowseLocalRepositoryPath.TabIndex = 2;
            B_BrowseLocalRepositoryPath.UseVisualStyleBackColor = true;
            B_BrowseLocalRepositoryPath.Click += B_BrowseLocalRepositoryPath_Click;
            // 
            // TB_LocalRepositoryPath
            // 
            TB_LocalRepositoryPath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TB_LocalRepositoryPath.BackColor = System.Drawing.Color.White;
            TB_LocalRepositoryPath.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            TB_LocalRepositoryPath.Location = new System.Drawing.Point(143, 37);
            TB_LocalRepositoryPath.Multiline = false;
            TB_LocalRepositoryPath.Name = "TB_LocalRepositoryPath";
            TB_LocalRepositoryPath.Padding = new System.Windows.Forms.Padding(3, 4, 2, 3);
            TB_LocalRepositoryPath.PasswordChar = '\0';
            TB_LocalRepositoryPath.ReadOnly = false;
            TB_LocalRepositoryPath.Size = new System.Drawing.Size(250, 21);
            TB_LocalRepositoryPath.TabIndex = 1;
            TB_LocalRepositoryPath.UseSystemPasswordChar = false;
            // 
            // L_LocalRepositoryPath
            // 
            L_LocalRepositoryPath.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            L_LocalRepositoryPath.Location = new System.Drawing.Point(10, 40);
            L_LocalRepositoryPath.Name = "L_LocalRepositoryPath";
            L_LocalRepositoryPath.Size = new System.Drawing.Size(126, 13);
            L_LocalRepositoryPath.TabIndex = 11;
            L_LocalRepositoryPath.Text = "Repozytorium lokalne:";
            // 
            // NUD_Interval
            // 
            NUD_Interval.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            NUD_Interval.Location = new System.Drawing.Point(308, 118);
            NUD_Interval.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            NUD_Interval.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            NUD_Interval.Name = "NUD_Interval";
            NUD_Interval.Size = new System.Drawing.Size(85, 20);
            NUD_Interval.TabIndex = 6;
            NUD_Interval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            NUD_Interval.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label2
            // 
            label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label2.Location = new System.Drawing.Point(10, 120);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(126, 13);
            label2.TabIndex = 15;
            label2.Text = "Uruchamiaj co:";
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label3.Location = new System.Drawing.Point(399, 122);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(26, 13);
            label3.TabIndex = 16;
            label3.Text = "min.";
            // 
            // CB_AutoStart
            // 
            CB_AutoStart.AutoSize = true;
            CB_AutoStart.Location = new System.Drawing.Point(13, 13);
            CB_AutoStart.Name = "CB_AutoStart";
            CB_AutoStart.Size = new System.Drawing.Size(202, 17);
            CB_AutoStart.TabIndex = 0;
            CB_AutoStart.Text = "Uruchamiaj wraz ze startem programu (jeżeli nie zarejestrowano w systemie)";
            CB_AutoStart.UseVisualStyleBackColor = true;
            // 
            // P_Menu
            // 
            P_Menu.BackColor = System.Drawing.Color.WhiteSmoke;
            P_Menu.BorderDrawEdgeStyle = GarveNia.Controls.Direction.Top;
            P_Menu.Controls.Add(B_RegisterUnregister);
            P_Menu.Controls.Add(B_Cancel);
            P_Menu.Controls.Add(B_Save);
            P_Menu.Dock = System.Windows.Forms.DockStyle.Bottom;
            P_Menu.Location = new System.Drawing.Point(0, 172);
            P_Menu.Name = "P_Menu";
            P_Menu.Size = new System.Drawing.Size(432, 30);
            P_Menu.TabIndex = 17;
            // 
            // B_RegisterUnregister
            // 
            B_RegisterUnregister.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            B_RegisterUnregister.Image = Icons.menage_16x16;
            B_RegisterUnregister.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            B_RegisterUnregister.Location = new System.Drawing.Point(10, 4);
            B_RegisterUnregister.Name = "B_RegisterUnregister";
            B_RegisterUnregister.Size = new System.Drawing.Size(160, 23);
            B_RegisterUnregister.TabIndex = 1;
            B_RegisterUnregister.Text = "Zarejestruj w systemie";
            B_RegisterUnregister.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            B_RegisterUnregister.UseVisualStyleBackColor = true;
            // 
            // B_Cancel
            // 
            B_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            B_Cancel.Image = Icons.edit_cancel_16x16;
            B_Cancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            B_Cancel.Location = new System.Drawing.Point(322, 4);
            B_Cancel.Name = "B_Cancel";
            B_Cancel.Size = new System.Drawing.Size(100, 23);
            B_Cancel.TabIndex = 1;
            B_Cancel.Text = "Anuluj zmiany";
            B_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            B_Cancel.UseVisualStyleBackColor = true;
            B_Cancel.Click += B_Cancel_Click;
            // 
            // B_Save
            // 
            B_Save.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            B_Save.Image = Icons.save_16x16;
            B_Save.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            B_Save.Location = new System.Drawing.Point(241, 4);
            B_Save.Name = "B_Save";
            B_Save.Size = new System.Drawing.Size(75, 23);
            B_Save.TabIndex = 0;
            B_Save.Text = "Zapisz";
            B_Save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            B_Save.UseVisualStyleBackColor = true;
            B_Save.Click += B_Save_Click;
            // 
            // RepositorySynchronizationPage
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(P_Menu);
            Controls.Add(CB_AutoStart);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(NUD_Interval);
            Controls.Add(B_BrowseLocalRepositoryPath);
            Controls.Add(TB_LocalRepositoryPath);
            Controls.Add(L_LocalRepositoryPath);
            Controls.Add(TB_AllarenVersions);
            Controls.Add(label1);
            Controls.Add(B_BrowseRepositoryStorageDirectory);
            Controls.Add(TB_RepositoryStorageDirectory);
            Controls.Add(L_RepositoryStorageDirectory);
            Name = "RepositorySynchronizationPage";
            Size = new System.Drawing.Size(432, 202);
            ((System.ComponentModel.ISupportInitialize)NUD_Interval).EndInit();
            P_Menu.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button B_BrowseRepositoryStorageDirectory;
        private Controls.NiceTextBox TB_RepositoryStorageDirectory;
        private System.Windows.Forms.Label L_RepositoryStorageDirectory;
        private Controls.NiceTextBox TB_AllarenVersions;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button B_BrowseLocalRepositoryPath;
        private Controls.NiceTextBox TB_LocalRepositoryPath;
        private System.Windows.Forms.Label L_LocalRepositoryPath;
        private System.Windows.Forms.NumericUpDown NUD_Interval;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox CB_AutoStart;
        private Controls.ColorPanel P_Menu;
        private System.Windows.Forms.Button B_RegisterUnregister;
        private System.Windows.Forms.Button B_Cancel;
        private System.Windows.Forms.Button B_Save;
    }
}
