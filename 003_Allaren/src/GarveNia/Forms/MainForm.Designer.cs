namespace GarveNia.Forms
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.CP_PageContainer = new GarveNia.Controls.ColorPanel();
            this.P_Status = new GarveNia.Controls.ColorPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.L_Status = new System.Windows.Forms.Label();
            this.CMS_State = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TSMI_CopyStateToClipboard = new System.Windows.Forms.ToolStripMenuItem();
            this.P_Progress = new System.Windows.Forms.Panel();
            this.B_ProcessAbort = new System.Windows.Forms.Button();
            this.PB_Progress = new System.Windows.Forms.ProgressBar();
            this.P_Main = new System.Windows.Forms.Panel();
            this.TT_Error = new System.Windows.Forms.ToolTip(this.components);
            this.TT_Warning = new System.Windows.Forms.ToolTip(this.components);
            this.TT_Information = new System.Windows.Forms.ToolTip(this.components);
            this.B_NewVersion = new System.Windows.Forms.Button();
            this.NI_NotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.CMS_NotifyIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TSMI_ShowApplication = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_CloseApplication = new System.Windows.Forms.ToolStripMenuItem();
            this.L_PageTitle = new System.Windows.Forms.Label();
            this.B_Minimalzie = new System.Windows.Forms.Button();
            this.B_Exit = new System.Windows.Forms.Button();
            this.P_Menu = new System.Windows.Forms.Panel();
            this.B_ChangesInDefaultRepository = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.P_Icon = new System.Windows.Forms.Panel();
            this.P_Status.SuspendLayout();
            this.panel2.SuspendLayout();
            this.CMS_State.SuspendLayout();
            this.P_Progress.SuspendLayout();
            this.P_Main.SuspendLayout();
            this.CMS_NotifyIcon.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CP_PageContainer
            // 
            resources.ApplyResources(this.CP_PageContainer, "CP_PageContainer");
            this.CP_PageContainer.BackColor = System.Drawing.SystemColors.Control;
            this.CP_PageContainer.Name = "CP_PageContainer";
            // 
            // P_Status
            // 
            this.P_Status.BackColor = System.Drawing.Color.WhiteSmoke;
            this.P_Status.Controls.Add(this.panel2);
            this.P_Status.Controls.Add(this.P_Progress);
            resources.ApplyResources(this.P_Status, "P_Status");
            this.P_Status.Name = "P_Status";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.L_Status);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // L_Status
            // 
            this.L_Status.AutoEllipsis = true;
            this.L_Status.ContextMenuStrip = this.CMS_State;
            resources.ApplyResources(this.L_Status, "L_Status");
            this.L_Status.Name = "L_Status";
            this.L_Status.MouseEnter += new System.EventHandler(this.L_Status_MouseEnter);
            this.L_Status.MouseLeave += new System.EventHandler(this.L_Status_MouseLeave);
            // 
            // CMS_State
            // 
            this.CMS_State.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_CopyStateToClipboard});
            this.CMS_State.Name = "CMS_State";
            resources.ApplyResources(this.CMS_State, "CMS_State");
            // 
            // TSMI_CopyStateToClipboard
            // 
            this.TSMI_CopyStateToClipboard.Name = "TSMI_CopyStateToClipboard";
            resources.ApplyResources(this.TSMI_CopyStateToClipboard, "TSMI_CopyStateToClipboard");
            this.TSMI_CopyStateToClipboard.Click += new System.EventHandler(this.TSMI_CopyStateToClipboard_Click);
            // 
            // P_Progress
            // 
            this.P_Progress.Controls.Add(this.B_ProcessAbort);
            this.P_Progress.Controls.Add(this.PB_Progress);
            resources.ApplyResources(this.P_Progress, "P_Progress");
            this.P_Progress.Name = "P_Progress";
            // 
            // B_ProcessAbort
            // 
            this.B_ProcessAbort.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.B_ProcessAbort, "B_ProcessAbort");
            this.B_ProcessAbort.FlatAppearance.BorderSize = 0;
            this.B_ProcessAbort.Image = GarveNia.Resources.Icons.action_exit_16x16;
            this.B_ProcessAbort.Name = "B_ProcessAbort";
            this.B_ProcessAbort.UseVisualStyleBackColor = true;
            this.B_ProcessAbort.Click += new System.EventHandler(this.B_ProcessAbort_Click);
            // 
            // PB_Progress
            // 
            resources.ApplyResources(this.PB_Progress, "PB_Progress");
            this.PB_Progress.Name = "PB_Progress";
            this.PB_Progress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // P_Main
            // 
            this.P_Main.Controls.Add(this.CP_PageContainer);
            this.P_Main.Controls.Add(this.P_Status);
            this.P_Main.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            resources.ApplyResources(this.P_Main, "P_Main");
            this.P_Main.Name = "P_Main";
            // 
            // TT_Error
            // 
            this.TT_Error.AutomaticDelay = 100;
            this.TT_Error.AutoPopDelay = 10000;
            this.TT_Error.InitialDelay = 100;
            this.TT_Error.ReshowDelay = 20;
            this.TT_Error.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Error;
            this.TT_Error.ToolTipTitle = "Nieprawidłowa wartość";
            // 
            // TT_Warning
            // 
            this.TT_Warning.AutomaticDelay = 100;
            this.TT_Warning.AutoPopDelay = 10000;
            this.TT_Warning.InitialDelay = 100;
            this.TT_Warning.ReshowDelay = 20;
            this.TT_Warning.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            this.TT_Warning.ToolTipTitle = "Uwaga";
            // 
            // TT_Information
            // 
            this.TT_Information.AutomaticDelay = 100;
            this.TT_Information.AutoPopDelay = 10000;
            this.TT_Information.InitialDelay = 100;
            this.TT_Information.ReshowDelay = 20;
            this.TT_Information.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.TT_Information.ToolTipTitle = "Informacja";
            // 
            // B_NewVersion
            // 
            this.B_NewVersion.BackColor = System.Drawing.Color.Transparent;
            this.B_NewVersion.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.B_NewVersion, "B_NewVersion");
            this.B_NewVersion.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(210, 230, 247);
            this.B_NewVersion.FlatAppearance.BorderSize = 0;
            this.B_NewVersion.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(210, 230, 247);
            this.B_NewVersion.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(210, 230, 247);
            this.B_NewVersion.Image = GarveNia.Resources.Icons.update_16x16;
            this.B_NewVersion.Name = "B_NewVersion";
            this.B_NewVersion.TabStop = false;
            this.B_NewVersion.UseVisualStyleBackColor = false;
            this.B_NewVersion.Click += new System.EventHandler(this.B_NewVersion_Click);
            // 
            // NI_NotifyIcon
            // 
            this.NI_NotifyIcon.ContextMenuStrip = this.CMS_NotifyIcon;
            resources.ApplyResources(this.NI_NotifyIcon, "NI_NotifyIcon");
            this.NI_NotifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.NI_NotifyIcon_MouseClick);
            // 
            // CMS_NotifyIcon
            // 
            this.CMS_NotifyIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_ShowApplication,
            this.toolStripSeparator1,
            this.TSMI_CloseApplication});
            this.CMS_NotifyIcon.Name = "CMS_NotifyIcon";
            resources.ApplyResources(this.CMS_NotifyIcon, "CMS_NotifyIcon");
            // 
            // TSMI_ShowApplication
            // 
            this.TSMI_ShowApplication.Name = "TSMI_ShowApplication";
            resources.ApplyResources(this.TSMI_ShowApplication, "TSMI_ShowApplication");
            this.TSMI_ShowApplication.Click += new System.EventHandler(this.TSMI_ShowApplication_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // TSMI_CloseApplication
            // 
            this.TSMI_CloseApplication.Name = "TSMI_CloseApplication";
            resources.ApplyResources(this.TSMI_CloseApplication, "TSMI_CloseApplication");
            this.TSMI_CloseApplication.Click += new System.EventHandler(this.TSMI_CloseApplication_Click);
            // 
            // L_PageTitle
            // 
            resources.ApplyResources(this.L_PageTitle, "L_PageTitle");
            this.L_PageTitle.Name = "L_PageTitle";
            this.L_PageTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_MouseDown);
            this.L_PageTitle.MouseLeave += new System.EventHandler(this.Form_MouseLeave);
            this.L_PageTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_MouseMove);
            this.L_PageTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form_MouseUp);
            // 
            // B_Minimalzie
            // 
            this.B_Minimalzie.BackColor = System.Drawing.Color.Transparent;
            this.B_Minimalzie.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.B_Minimalzie, "B_Minimalzie");
            this.B_Minimalzie.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(210, 230, 247);
            this.B_Minimalzie.FlatAppearance.BorderSize = 0;
            this.B_Minimalzie.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(210, 230, 247);
            this.B_Minimalzie.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(210, 230, 247);
            this.B_Minimalzie.Image = GarveNia.Resources.Icons.minimalize_16x16;
            this.B_Minimalzie.Name = "B_Minimalzie";
            this.B_Minimalzie.TabStop = false;
            this.B_Minimalzie.UseVisualStyleBackColor = false;
            this.B_Minimalzie.Click += new System.EventHandler(this.B_Minimalzie_Click);
            // 
            // B_Exit
            // 
            this.B_Exit.BackColor = System.Drawing.Color.Transparent;
            this.B_Exit.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.B_Exit, "B_Exit");
            this.B_Exit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(210, 230, 247);
            this.B_Exit.FlatAppearance.BorderSize = 0;
            this.B_Exit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(210, 230, 247);
            this.B_Exit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(210, 230, 247);
            this.B_Exit.Image = GarveNia.Resources.Icons.exit_16x16;
            this.B_Exit.Name = "B_Exit";
            this.B_Exit.TabStop = false;
            this.B_Exit.UseVisualStyleBackColor = false;
            this.B_Exit.Click += new System.EventHandler(this.B_Exit_Click);
            // 
            // P_Menu
            // 
            resources.ApplyResources(this.P_Menu, "P_Menu");
            this.P_Menu.Name = "P_Menu";
            this.P_Menu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_MouseDown);
            this.P_Menu.MouseLeave += new System.EventHandler(this.Form_MouseLeave);
            this.P_Menu.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_MouseMove);
            this.P_Menu.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form_MouseUp);
            // 
            // B_ChangesInDefaultRepository
            // 
            this.B_ChangesInDefaultRepository.BackColor = System.Drawing.Color.Transparent;
            this.B_ChangesInDefaultRepository.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.B_ChangesInDefaultRepository, "B_ChangesInDefaultRepository");
            this.B_ChangesInDefaultRepository.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(210, 230, 247);
            this.B_ChangesInDefaultRepository.FlatAppearance.BorderSize = 0;
            this.B_ChangesInDefaultRepository.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(210, 230, 247);
            this.B_ChangesInDefaultRepository.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(210, 230, 247);
            this.B_ChangesInDefaultRepository.Image = GarveNia.Resources.Icons.important_16x16;
            this.B_ChangesInDefaultRepository.Name = "B_ChangesInDefaultRepository";
            this.B_ChangesInDefaultRepository.TabStop = false;
            this.B_ChangesInDefaultRepository.UseVisualStyleBackColor = false;
            this.B_ChangesInDefaultRepository.Click += new System.EventHandler(this.B_ChangesInDefaultRepository_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.B_ChangesInDefaultRepository);
            this.panel1.Controls.Add(this.B_NewVersion);
            this.panel1.Controls.Add(this.B_Minimalzie);
            this.panel1.Controls.Add(this.B_Exit);
            this.panel1.Name = "panel1";
            // 
            // P_Icon
            // 
            resources.ApplyResources(this.P_Icon, "P_Icon");
            this.P_Icon.Name = "P_Icon";
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.L_PageTitle);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.P_Icon);
            this.Controls.Add(this.P_Main);
            this.Controls.Add(this.P_Menu);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_MouseDown);
            this.MouseLeave += new System.EventHandler(this.Form_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form_MouseUp);
            this.P_Status.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.CMS_State.ResumeLayout(false);
            this.P_Progress.ResumeLayout(false);
            this.P_Main.ResumeLayout(false);
            this.CMS_NotifyIcon.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GarveNia.Controls.ColorPanel CP_PageContainer;
        private GarveNia.Controls.ColorPanel P_Status;
        private System.Windows.Forms.Panel P_Main;
        private System.Windows.Forms.Label L_Status;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel P_Progress;
        private System.Windows.Forms.ProgressBar PB_Progress;
        private System.Windows.Forms.ToolTip TT_Error;
        private System.Windows.Forms.ToolTip TT_Warning;
        private System.Windows.Forms.ToolTip TT_Information;
        private System.Windows.Forms.Button B_ProcessAbort;
        private System.Windows.Forms.ContextMenuStrip CMS_State;
        private System.Windows.Forms.ToolStripMenuItem TSMI_CopyStateToClipboard;
        private System.Windows.Forms.NotifyIcon NI_NotifyIcon;
        private System.Windows.Forms.Label L_PageTitle;
        private System.Windows.Forms.Button B_Minimalzie;
        private System.Windows.Forms.Button B_Exit;
        private System.Windows.Forms.Panel P_Menu;
        private System.Windows.Forms.ContextMenuStrip CMS_NotifyIcon;
        private System.Windows.Forms.ToolStripMenuItem TSMI_CloseApplication;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ShowApplication;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Button B_NewVersion;
        private System.Windows.Forms.Button B_ChangesInDefaultRepository;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel P_Icon;
    }
}
