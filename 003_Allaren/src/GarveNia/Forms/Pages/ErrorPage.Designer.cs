namespace GarveNia.Forms.Pages
{
    partial class ErrorPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorPage));
            this.B_SendError = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PB_Icon = new System.Windows.Forms.PictureBox();
            this.TB_Message = new System.Windows.Forms.TextBox();
            this.panel2 = new GarveNia.Controls.ColorPanel();
            this.B_Ok = new System.Windows.Forms.Button();
            this.B_RemoteHelp = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Icon)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // B_SendError
            // 
            this.B_SendError.Image = global::GarveNia.Resources.Icons.send_16x16;
            resources.ApplyResources(this.B_SendError, "B_SendError");
            this.B_SendError.Name = "B_SendError";
            this.B_SendError.UseVisualStyleBackColor = true;
            this.B_SendError.Click += new System.EventHandler(this.B_SendError_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.PB_Icon);
            this.panel1.Controls.Add(this.TB_Message);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // PB_Icon
            // 
            this.PB_Icon.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.PB_Icon, "PB_Icon");
            this.PB_Icon.Name = "PB_Icon";
            this.PB_Icon.TabStop = false;
            // 
            // TB_Message
            // 
            resources.ApplyResources(this.TB_Message, "TB_Message");
            this.TB_Message.BackColor = System.Drawing.Color.White;
            this.TB_Message.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TB_Message.Name = "TB_Message";
            this.TB_Message.ReadOnly = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.BorderDrawEdgeStyle = GarveNia.Controls.Direction.Top;
            this.panel2.Controls.Add(this.B_Ok);
            this.panel2.Controls.Add(this.B_RemoteHelp);
            this.panel2.Controls.Add(this.B_SendError);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // B_Ok
            // 
            resources.ApplyResources(this.B_Ok, "B_Ok");
            this.B_Ok.Name = "B_Ok";
            this.B_Ok.UseVisualStyleBackColor = true;
            this.B_Ok.Click += new System.EventHandler(this.B_Ok_Click);
            // 
            // B_RemoteHelp
            // 
            this.B_RemoteHelp.Image = global::GarveNia.Resources.Icons.help_16x16;
            resources.ApplyResources(this.B_RemoteHelp, "B_RemoteHelp");
            this.B_RemoteHelp.Name = "B_RemoteHelp";
            this.B_RemoteHelp.UseVisualStyleBackColor = true;
            this.B_RemoteHelp.Click += new System.EventHandler(this.B_RemoteHelp_Click);
            // 
            // ErrorPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "ErrorPage";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Icon)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button B_SendError;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox TB_Message;
        private Controls.ColorPanel panel2;
        private System.Windows.Forms.Button B_RemoteHelp;
        private System.Windows.Forms.Button B_Ok;
        private System.Windows.Forms.PictureBox PB_Icon;
    }
}
