namespace GarveNia.Forms.Pages
{
    partial class HTMLPage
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
            this.WB_WebBrowser = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // WB_WebBrowser
            // 
            this.WB_WebBrowser.AllowNavigation = false;
            this.WB_WebBrowser.AllowWebBrowserDrop = false;
            this.WB_WebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WB_WebBrowser.IsWebBrowserContextMenuEnabled = false;
            this.WB_WebBrowser.Location = new System.Drawing.Point(0, 0);
            this.WB_WebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.WB_WebBrowser.Name = "WB_WebBrowser";
            this.WB_WebBrowser.Size = new System.Drawing.Size(366, 175);
            this.WB_WebBrowser.TabIndex = 2;
            this.WB_WebBrowser.WebBrowserShortcutsEnabled = false;
            // 
            // HTMLPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.WB_WebBrowser);
            this.Name = "HTMLPage";
            this.Size = new System.Drawing.Size(366, 175);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.WebBrowser WB_WebBrowser;
    }
}
