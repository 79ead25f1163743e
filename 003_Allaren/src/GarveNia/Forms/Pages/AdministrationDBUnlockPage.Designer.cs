using System.Windows.Forms;
using GarveNia.Controls;
using GarveNia.Models;
using GarveNia.Resources;

namespace GarveNia.Forms.Pages
{
    public partial class AdministrationDBUnlockPage
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zwolnione; Fałsz w przeciwnym wypadku.</param>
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
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdministrationDBUnlockPage));
            this.P_Content = new System.Windows.Forms.Panel();
            this.colorPanel1 = new GarveNia.Controls.ColorPanel();
            this.DGV_Info = new System.Windows.Forms.DataGridView();
            this.L_Message = new System.Windows.Forms.Label();
            this.P_Menu = new GarveNia.Controls.ColorPanel();
            this.L_Password_Caption = new System.Windows.Forms.Label();
            this.B_Unlock = new System.Windows.Forms.Button();
            this.TB_Password = new GarveNia.Controls.NiceTextBox();
            this.B_No = new System.Windows.Forms.Button();
            this.DGVTBC_PID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVTBC_Login = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVTBC_IP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVTBC_WaitTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVTBC_Query = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.P_Content.SuspendLayout();
            this.colorPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Info)).BeginInit();
            this.P_Menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // P_Content
            // 
            this.P_Content.Controls.Add(this.colorPanel1);
            this.P_Content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Content.Location = new System.Drawing.Point(0, 55);
            this.P_Content.Name = "P_Content";
            this.P_Content.Padding = new System.Windows.Forms.Padding(10);
            this.P_Content.Size = new System.Drawing.Size(462, 68);
            this.P_Content.TabIndex = 4;
            // 
            // colorPanel1
            // 
            this.colorPanel1.Controls.Add(this.DGV_Info);
            this.colorPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.colorPanel1.Location = new System.Drawing.Point(10, 10);
            this.colorPanel1.Name = "colorPanel1";
            this.colorPanel1.Size = new System.Drawing.Size(442, 48);
            this.colorPanel1.TabIndex = 1;
            // 
            // DGV_Info
            // 
            this.DGV_Info.AllowUserToAddRows = false;
            this.DGV_Info.AllowUserToDeleteRows = false;
            this.DGV_Info.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Info.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DGVTBC_PID,
            this.DGVTBC_Login,
            this.DGVTBC_IP,
            this.DGVTBC_WaitTime,
            this.DGVTBC_Query});
            this.DGV_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Info.Location = new System.Drawing.Point(1, 1);
            this.DGV_Info.Name = "DGV_Info";
            this.DGV_Info.RowHeadersVisible = false;
            this.DGV_Info.Size = new System.Drawing.Size(440, 46);
            this.DGV_Info.TabIndex = 0;
            // 
            // L_Message
            // 
            this.L_Message.Dock = System.Windows.Forms.DockStyle.Top;
            this.L_Message.Location = new System.Drawing.Point(0, 0);
            this.L_Message.Name = "L_Message";
            this.L_Message.Size = new System.Drawing.Size(462, 55);
            this.L_Message.TabIndex = 0;
            this.L_Message.Text = resources.GetString("L_Message.Text");
            this.L_Message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // P_Menu
            // 
            this.P_Menu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.P_Menu.BorderDrawEdgeStyle = GarveNia.Controls.Direction.Top;
            this.P_Menu.Controls.Add(this.L_Password_Caption);
            this.P_Menu.Controls.Add(this.B_Unlock);
            this.P_Menu.Controls.Add(this.TB_Password);
            this.P_Menu.Controls.Add(this.B_No);
            this.P_Menu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_Menu.Location = new System.Drawing.Point(0, 123);
            this.P_Menu.Name = "P_Menu";
            this.P_Menu.Size = new System.Drawing.Size(462, 30);
            this.P_Menu.TabIndex = 3;
            // 
            // L_Password_Caption
            // 
            this.L_Password_Caption.AutoSize = true;
            this.L_Password_Caption.Location = new System.Drawing.Point(5, 8);
            this.L_Password_Caption.Name = "L_Password_Caption";
            this.L_Password_Caption.Size = new System.Drawing.Size(39, 13);
            this.L_Password_Caption.TabIndex = 1;
            this.L_Password_Caption.Text = "Hasło:";
            // 
            // B_Unlock
            // 
            this.B_Unlock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.B_Unlock.Image = global::GarveNia.Resources.Icons.secure_16x16;
            this.B_Unlock.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.B_Unlock.Location = new System.Drawing.Point(305, 4);
            this.B_Unlock.Name = "B_Unlock";
            this.B_Unlock.Size = new System.Drawing.Size(75, 23);
            this.B_Unlock.TabIndex = 4;
            this.B_Unlock.Text = "Odblokuj";
            this.B_Unlock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_Unlock.UseVisualStyleBackColor = true;
            this.B_Unlock.Click += new System.EventHandler(this.B_Unlock_Click);
            // 
            // TB_Password
            // 
            this.TB_Password.Location = new System.Drawing.Point(53, 5);
            this.TB_Password.Name = "TB_Password";
            this.TB_Password.PasswordChar = '●';
            this.TB_Password.Size = new System.Drawing.Size(114, 20);
            this.TB_Password.TabIndex = 2;
            // 
            // B_No
            // 
            this.B_No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.B_No.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.B_No.Location = new System.Drawing.Point(383, 4);
            this.B_No.Name = "B_No";
            this.B_No.Size = new System.Drawing.Size(75, 23);
            this.B_No.TabIndex = 5;
            this.B_No.Text = "Anuluj";
            this.B_No.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_No.UseVisualStyleBackColor = true;
            this.B_No.Click += new System.EventHandler(this.B_Cancel_Click);
            // 
            // DGVTBC_PID
            // 
            this.DGVTBC_PID.DataPropertyName = "PID";
            this.DGVTBC_PID.Frozen = true;
            this.DGVTBC_PID.HeaderText = "PID";
            this.DGVTBC_PID.Name = "DGVTBC_PID";
            this.DGVTBC_PID.ReadOnly = true;
            this.DGVTBC_PID.Width = 70;
            // 
            // DGVTBC_Login
            // 
            this.DGVTBC_Login.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DGVTBC_Login.DataPropertyName = "Login";
            this.DGVTBC_Login.HeaderText = "Login";
            this.DGVTBC_Login.Name = "DGVTBC_Login";
            this.DGVTBC_Login.ReadOnly = true;
            // 
            // DGVTBC_IP
            // 
            this.DGVTBC_IP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DGVTBC_IP.DataPropertyName = "IP";
            this.DGVTBC_IP.HeaderText = "IP";
            this.DGVTBC_IP.Name = "DGVTBC_IP";
            this.DGVTBC_IP.ReadOnly = true;
            // 
            // DGVTBC_WaitTime
            // 
            this.DGVTBC_WaitTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DGVTBC_WaitTime.DataPropertyName = "WaitTime";
            this.DGVTBC_WaitTime.HeaderText = "Czas oczekiwania";
            this.DGVTBC_WaitTime.Name = "DGVTBC_WaitTime";
            this.DGVTBC_WaitTime.ReadOnly = true;
            // 
            // DGVTBC_Query
            // 
            this.DGVTBC_Query.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DGVTBC_Query.DataPropertyName = "Query";
            this.DGVTBC_Query.HeaderText = "Zapytanie";
            this.DGVTBC_Query.Name = "DGVTBC_Query";
            this.DGVTBC_Query.Visible = false;
            // 
            // AdministrationDBUnlockPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.P_Content);
            this.Controls.Add(this.P_Menu);
            this.Controls.Add(this.L_Message);
            this.Name = "AdministrationDBUnlockPage";
            this.Size = new System.Drawing.Size(462, 153);
            this.P_Content.ResumeLayout(false);
            this.colorPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Info)).EndInit();
            this.P_Menu.ResumeLayout(false);
            this.P_Menu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Label L_Message;
        private Label L_Password_Caption;
        private NiceTextBox TB_Password;
        private ColorPanel P_Menu;
        private Button B_Unlock;
        private Button B_No;
        private System.Windows.Forms.Panel P_Content;
        private System.Windows.Forms.DataGridView DGV_Info;
        private ColorPanel colorPanel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVTBC_PID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVTBC_Login;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVTBC_IP;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVTBC_WaitTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVTBC_Query;
    }
}
