using GarveNia.Controls;
using GarveNia.Resources;

namespace GarveNia.Forms.Pages
{
    partial class DynDNSPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DynDNSPage));
            this.L_CurentIPInfo = new System.Windows.Forms.Label();
            this.TB_MyIP = new GarveNia.Controls.NiceTextBox();
            this.TB_DynDNS = new GarveNia.Controls.NiceTextBox();
            this.L_CurentDNSValueInfo = new System.Windows.Forms.Label();
            this.colorPanel1 = new GarveNia.Controls.ColorPanel();
            this.B_Refresh = new System.Windows.Forms.Button();
            this.B_Unlock = new System.Windows.Forms.Button();
            this.B_Lock = new System.Windows.Forms.Button();
            this.colorPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // L_CurentIPInfo
            // 
            resources.ApplyResources(this.L_CurentIPInfo, "L_CurentIPInfo");
            this.L_CurentIPInfo.Name = "L_CurentIPInfo";
            // 
            // TB_MyIP
            // 
            resources.ApplyResources(this.TB_MyIP, "TB_MyIP");
            this.TB_MyIP.BackColor = System.Drawing.Color.White;
            this.TB_MyIP.Multiline = false;
            this.TB_MyIP.Name = "TB_MyIP";
            this.TB_MyIP.PasswordChar = '\0';
            this.TB_MyIP.ReadOnly = true;
            this.TB_MyIP.TabStop = false;
            this.TB_MyIP.UseSystemPasswordChar = false;
            // 
            // TB_DynDNS
            // 
            resources.ApplyResources(this.TB_DynDNS, "TB_DynDNS");
            this.TB_DynDNS.BackColor = System.Drawing.Color.White;
            this.TB_DynDNS.Multiline = false;
            this.TB_DynDNS.Name = "TB_DynDNS";
            this.TB_DynDNS.PasswordChar = '\0';
            this.TB_DynDNS.ReadOnly = true;
            this.TB_DynDNS.TabStop = false;
            this.TB_DynDNS.UseSystemPasswordChar = false;
            // 
            // L_CurentDNSValueInfo
            // 
            resources.ApplyResources(this.L_CurentDNSValueInfo, "L_CurentDNSValueInfo");
            this.L_CurentDNSValueInfo.Name = "L_CurentDNSValueInfo";
            // 
            // colorPanel1
            // 
            this.colorPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colorPanel1.BorderDrawEdgeStyle = GarveNia.Controls.Direction.Top;
            this.colorPanel1.Controls.Add(this.B_Refresh);
            this.colorPanel1.Controls.Add(this.B_Unlock);
            this.colorPanel1.Controls.Add(this.B_Lock);
            resources.ApplyResources(this.colorPanel1, "colorPanel1");
            this.colorPanel1.Name = "colorPanel1";
            // 
            // B_Refresh
            // 
            this.B_Refresh.Image = global::GarveNia.Resources.Icons.refresh_16x16;
            resources.ApplyResources(this.B_Refresh, "B_Refresh");
            this.B_Refresh.Name = "B_Refresh";
            this.B_Refresh.UseVisualStyleBackColor = true;
            this.B_Refresh.Click += new System.EventHandler(this.B_Refresh_Click);
            // 
            // B_Unlock
            // 
            resources.ApplyResources(this.B_Unlock, "B_Unlock");
            this.B_Unlock.Image = global::GarveNia.Resources.Icons.unlock_16x16;
            this.B_Unlock.Name = "B_Unlock";
            this.B_Unlock.UseVisualStyleBackColor = true;
            this.B_Unlock.Click += new System.EventHandler(this.B_Unlock_Click);
            // 
            // B_Lock
            // 
            resources.ApplyResources(this.B_Lock, "B_Lock");
            this.B_Lock.Image = global::GarveNia.Resources.Icons.lock_16x16;
            this.B_Lock.Name = "B_Lock";
            this.B_Lock.UseVisualStyleBackColor = true;
            this.B_Lock.Click += new System.EventHandler(this.B_Lock_Click);
            // 
            // DynDNSPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.colorPanel1);
            this.Controls.Add(this.TB_DynDNS);
            this.Controls.Add(this.L_CurentDNSValueInfo);
            this.Controls.Add(this.TB_MyIP);
            this.Controls.Add(this.L_CurentIPInfo);
            this.Name = "DynDNSPage";
            this.colorPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label L_CurentIPInfo;
        private NiceTextBox TB_MyIP;
        private NiceTextBox TB_DynDNS;
        private System.Windows.Forms.Label L_CurentDNSValueInfo;
        private ColorPanel colorPanel1;
        private System.Windows.Forms.Button B_Unlock;
        private System.Windows.Forms.Button B_Lock;
        private System.Windows.Forms.Button B_Refresh;
    }
}
