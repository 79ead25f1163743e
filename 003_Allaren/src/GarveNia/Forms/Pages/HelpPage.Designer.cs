namespace GarveNia.Forms.Pages
{
    partial class HelpPage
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpPage));
            this.L_Copyright = new System.Windows.Forms.Label();
            this.L_Product = new System.Windows.Forms.Label();
            this.LL_Website = new System.Windows.Forms.LinkLabel();
            this.B_RemoteHelp = new System.Windows.Forms.Button();
            this.B_SendError = new System.Windows.Forms.Button();
            this.CMS_SendEmailMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TSMI_Contact = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_SendError = new System.Windows.Forms.ToolStripMenuItem();
            this.B_Update = new System.Windows.Forms.Button();
            this.CMS_SendEmailMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // L_Copyright
            // 
            resources.ApplyResources(this.L_Copyright, "L_Copyright");
            this.L_Copyright.Name = "L_Copyright";
            // 
            // L_Product
            // 
            resources.ApplyResources(this.L_Product, "L_Product");
            this.L_Product.Name = "L_Product";
            // 
            // LL_Website
            // 
            this.LL_Website.ActiveLinkColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.LL_Website, "LL_Website");
            this.LL_Website.DisabledLinkColor = System.Drawing.Color.DimGray;
            this.LL_Website.ForeColor = System.Drawing.Color.DimGray;
            this.LL_Website.LinkColor = System.Drawing.Color.Black;
            this.LL_Website.Name = "LL_Website";
            this.LL_Website.TabStop = true;
            this.LL_Website.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_Website_LinkClicked);
            // 
            // B_RemoteHelp
            // 
            resources.ApplyResources(this.B_RemoteHelp, "B_RemoteHelp");
            this.B_RemoteHelp.Image = global::GarveNia.Resources.Icons.remote_32x32;
            this.B_RemoteHelp.Name = "B_RemoteHelp";
            this.B_RemoteHelp.UseVisualStyleBackColor = true;
            this.B_RemoteHelp.Click += new System.EventHandler(this.B_RemoteHelp_Click);
            // 
            // B_SendError
            // 
            resources.ApplyResources(this.B_SendError, "B_SendError");
            this.B_SendError.Image = global::GarveNia.Resources.Icons.newmail_32x32;
            this.B_SendError.Name = "B_SendError";
            this.B_SendError.UseVisualStyleBackColor = true;
            this.B_SendError.Click += new System.EventHandler(this.B_SendEmail_Click);
            // 
            // CMS_SendEmailMenu
            // 
            this.CMS_SendEmailMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                                        this.TSMI_Contact,
                                                        this.TSMI_SendError});
            this.CMS_SendEmailMenu.Name = "CMS_SendEmailMenu";
            resources.ApplyResources(this.CMS_SendEmailMenu, "CMS_SendEmailMenu");
            // 
            // TSMI_Contact
            // 
            this.TSMI_Contact.Name = "TSMI_Contact";
            resources.ApplyResources(this.TSMI_Contact, "TSMI_Contact");
            this.TSMI_Contact.Click += new System.EventHandler(this.TSMI_Contact_Click);
            // 
            // TSMI_SendError
            // 
            this.TSMI_SendError.Name = "TSMI_SendError";
            resources.ApplyResources(this.TSMI_SendError, "TSMI_SendError");
            this.TSMI_SendError.Click += new System.EventHandler(this.TSMI_SendError_Click);
            // 
            // B_Update
            // 
            resources.ApplyResources(this.B_Update, "B_Update");
            this.B_Update.Image = global::GarveNia.Resources.Icons.update_32x32;
            this.B_Update.Name = "B_Update";
            this.B_Update.UseVisualStyleBackColor = true;
            this.B_Update.Click += new System.EventHandler(this.B_Update_Click);
            // 
            // HelpPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LL_Website);
            this.Controls.Add(this.L_Product);
            this.Controls.Add(this.L_Copyright);
            this.Controls.Add(this.B_RemoteHelp);
            this.Controls.Add(this.B_SendError);
            this.Controls.Add(this.B_Update);
            this.Name = "HelpPage";
            this.CMS_SendEmailMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label L_Copyright;
        private System.Windows.Forms.Label L_Product;
        private System.Windows.Forms.LinkLabel LL_Website;
        private System.Windows.Forms.Button B_RemoteHelp;
        private System.Windows.Forms.Button B_SendError;
        private System.Windows.Forms.ContextMenuStrip CMS_SendEmailMenu;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Contact;
        private System.Windows.Forms.ToolStripMenuItem TSMI_SendError;
        private System.Windows.Forms.Button B_Update;
    }
}
