namespace GarveNia.Controls {
    partial class AllarenActiveControl {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.L_ProfileName = new System.Windows.Forms.Label();
            this.CMS_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TSMI_GoToProcess = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_OpenTerminal = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_OpenLogViewer = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_CopyArguments = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_CreateFullDump = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_RestartProcess = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_AbortProcess = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.L_UserName = new System.Windows.Forms.Label();
            this.L_ApplicationTimeStart = new System.Windows.Forms.Label();
            this.B_KillProcess = new System.Windows.Forms.Button();
            this.TSMI_CreateHeapDump = new System.Windows.Forms.ToolStripMenuItem();
            this.CMS_Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // L_ProfileName
            // 
            this.L_ProfileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Top)));
            this.L_ProfileName.ContextMenuStrip = this.CMS_Menu;
            this.L_ProfileName.Font = new System.Drawing.Font(this.L_ProfileName.Font, System.Drawing.FontStyle.Bold);
            this.L_ProfileName.Location = new System.Drawing.Point(25, 3);
            this.L_ProfileName.Name = "L_ProfileName";
            this.L_ProfileName.Size = new System.Drawing.Size(51, 16);
            this.L_ProfileName.TabIndex = 0;
            this.L_ProfileName.Text = "Profile";
            this.L_ProfileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.L_ProfileName.DoubleClick += new System.EventHandler(this.Control_DoubleClick);
            // 
            // CMS_Menu
            // 
            this.CMS_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_GoToProcess,
            this.toolStripSeparator1,
            this.TSMI_OpenTerminal,
            this.TSMI_OpenLogViewer,
            this.toolStripSeparator2,
            this.TSMI_CopyArguments,
            this.TSMI_CreateHeapDump,
            this.TSMI_CreateFullDump,
            this.toolStripSeparator3,
            this.TSMI_RestartProcess,
            this.TSMI_AbortProcess});
            this.CMS_Menu.Name = "CMS_Menu";
            this.CMS_Menu.Size = new System.Drawing.Size(293, 164);
            // 
            // TSMI_GoToProcess
            // 
            this.TSMI_GoToProcess.Name = "TSMI_GoToProcess";
            this.TSMI_GoToProcess.Size = new System.Drawing.Size(292, 22);
            this.TSMI_GoToProcess.Text = "Przejdź do aplikcaji";
            this.TSMI_GoToProcess.Click += new System.EventHandler(this.TSMI_GoToProcess_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(289, 6);
            // 
            // TSMI_OpenTerminal
            // 
            this.TSMI_OpenTerminal.Name = "TSMI_OpenTerminal";
            this.TSMI_OpenTerminal.Size = new System.Drawing.Size(292, 22);
            this.TSMI_OpenTerminal.Text = "Otwórz w terminalu";
            this.TSMI_OpenTerminal.Click += new System.EventHandler(this.TSMI_OpenTerminal_Click);
            // 
            // TSMI_OpenLogViewer
            // 
            this.TSMI_OpenLogViewer.Name = "TSMI_OpenLogViewer";
            this.TSMI_OpenLogViewer.Size = new System.Drawing.Size(292, 22);
            this.TSMI_OpenLogViewer.Text = "Podgląd logów";
            this.TSMI_OpenLogViewer.Click += new System.EventHandler(this.TSMI_OpenLogViewer_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(289, 6);
            // 
            // TSMI_CopyArguments
            // 
            this.TSMI_CopyArguments.Name = "TSMI_CopyArguments";
            this.TSMI_CopyArguments.Size = new System.Drawing.Size(292, 22);
            this.TSMI_CopyArguments.Text = "Kopiuj startową linie poleceń do schowka";
            this.TSMI_CopyArguments.Click += new System.EventHandler(this.TSMI_CopyArguments_Click);
            // 
            // TSMI_CreateFullDump
            // 
            this.TSMI_CreateFullDump.Name = "TSMI_CreateFullDump";
            this.TSMI_CreateFullDump.Size = new System.Drawing.Size(292, 22);
            this.TSMI_CreateFullDump.Text = "Utwórz zrzut procesu (pełny, ~ 2GB)";
            this.TSMI_CreateFullDump.Click += new System.EventHandler(this.TSMI_CreateFullDump_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(289, 6);
            // 
            // TSMI_RestartProcess
            // 
            this.TSMI_RestartProcess.Name = "TSMI_RestartProcess";
            this.TSMI_RestartProcess.Size = new System.Drawing.Size(292, 22);
            this.TSMI_RestartProcess.Text = "Restart";
            this.TSMI_RestartProcess.Click += new System.EventHandler(this.TSMI_RestartProcess_Click);
            // 
            // TSMI_AbortProcess
            // 
            this.TSMI_AbortProcess.Name = "TSMI_AbortProcess";
            this.TSMI_AbortProcess.Size = new System.Drawing.Size(292, 22);
            this.TSMI_AbortProcess.Text = "Zakończ";
            this.TSMI_AbortProcess.Click += new System.EventHandler(this.TSMI_AbortProcess_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.ContextMenuStrip = this.CMS_Menu;
            this.pictureBox1.Image = GarveNia.Resources.Icons.zalledor_16x16;
            this.pictureBox1.Location = new System.Drawing.Point(5, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.DoubleClick += new System.EventHandler(this.Control_DoubleClick);
            // 
            // L_UserName
            // 
            this.L_UserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Top)));
            this.L_UserName.AutoEllipsis = true;
            this.L_UserName.ContextMenuStrip = this.CMS_Menu;
            this.L_UserName.Location = new System.Drawing.Point(2, 22);
            this.L_UserName.Name = "L_UserName";
            this.L_UserName.Size = new System.Drawing.Size(38, 17);
            this.L_UserName.TabIndex = 2;
            this.L_UserName.Text = "User name";
            this.L_UserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.L_UserName.DoubleClick += new System.EventHandler(this.Control_DoubleClick);
            // 
            // L_ApplicationTimeStart
            // 
            this.L_ApplicationTimeStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.L_ApplicationTimeStart.ContextMenuStrip = this.CMS_Menu;
            this.L_ApplicationTimeStart.Location = new System.Drawing.Point(37, 22);
            this.L_ApplicationTimeStart.Name = "L_ApplicationTimeStart";
            this.L_ApplicationTimeStart.Size = new System.Drawing.Size(60, 17);
            this.L_ApplicationTimeStart.TabIndex = 3;
            this.L_ApplicationTimeStart.Text = "1:00:00:00";
            this.L_ApplicationTimeStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.L_ApplicationTimeStart.DoubleClick += new System.EventHandler(this.Control_DoubleClick);
            // 
            // B_KillProcess
            // 
            this.B_KillProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.B_KillProcess.FlatAppearance.BorderSize = 0;
            this.B_KillProcess.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B_KillProcess.Image = GarveNia.Resources.Icons.action_exit_16x16;
            this.B_KillProcess.Location = new System.Drawing.Point(77, 3);
            this.B_KillProcess.Name = "B_KillProcess";
            this.B_KillProcess.Size = new System.Drawing.Size(18, 18);
            this.B_KillProcess.TabIndex = 10;
            this.B_KillProcess.UseVisualStyleBackColor = true;
            this.B_KillProcess.Click += new System.EventHandler(this.TSMI_AbortProcess_Click);
            // 
            // TSMI_CreateHeapDump
            // 
            this.TSMI_CreateHeapDump.Name = "TSMI_CreateHeapDump";
            this.TSMI_CreateHeapDump.Size = new System.Drawing.Size(292, 22);
            this.TSMI_CreateHeapDump.Text = "Utwórz zrzut procesu";
            this.TSMI_CreateHeapDump.Click += new System.EventHandler(this.TSMI_CreateHeapDump_Click);
            // 
            // AllarenActiveControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.ContextMenuStrip = this.CMS_Menu;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.B_KillProcess);
            this.Controls.Add(this.L_ApplicationTimeStart);
            this.Controls.Add(this.L_UserName);
            this.Controls.Add(this.L_ProfileName);
            this.MaximumSize = new System.Drawing.Size(150, 42);
            this.Name = "AllarenActiveControl";
            this.Size = new System.Drawing.Size(100, 39);
            this.CMS_Menu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label L_ProfileName;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label L_UserName;
        private System.Windows.Forms.Label L_ApplicationTimeStart;
        private System.Windows.Forms.ContextMenuStrip CMS_Menu;
        private System.Windows.Forms.ToolStripMenuItem TSMI_GoToProcess;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem TSMI_OpenTerminal;
        private System.Windows.Forms.ToolStripMenuItem TSMI_OpenLogViewer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem TSMI_RestartProcess;
        private System.Windows.Forms.ToolStripMenuItem TSMI_AbortProcess;
        private System.Windows.Forms.Button B_KillProcess;
        private System.Windows.Forms.ToolStripMenuItem TSMI_CopyArguments;
        private System.Windows.Forms.ToolStripMenuItem TSMI_CreateFullDump;
        private System.Windows.Forms.ToolStripMenuItem TSMI_CreateHeapDump;
    }
}
