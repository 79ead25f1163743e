namespace GarveNia.Forms.Tools
{
    partial class SetVersionForm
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
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.colorPanel1 = new GarveNia.Controls.ColorPanel();
            this.B_Ok = new System.Windows.Forms.Button();
            this.LVersionL = new System.Windows.Forms.Label();
            this.NUD_Version = new System.Windows.Forms.NumericUpDown();
            this.colorPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Version)).BeginInit();
            this.SuspendLayout();
            // 
            // colorPanel1
            // 
            this.colorPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colorPanel1.BorderDrawEdgeStyle = GarveNia.Controls.Direction.Top;
            this.colorPanel1.Controls.Add(this.B_Ok);
            this.colorPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.colorPanel1.Location = new System.Drawing.Point(0, 36);
            this.colorPanel1.Name = "colorPanel1";
            this.colorPanel1.Size = new System.Drawing.Size(158, 30);
            this.colorPanel1.TabIndex = 3;
            // 
            // B_Ok
            // 
            this.B_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.B_Ok.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.B_Ok.Location = new System.Drawing.Point(73, 4);
            this.B_Ok.Name = "B_Ok";
            this.B_Ok.Size = new System.Drawing.Size(75, 23);
            this.B_Ok.TabIndex = 0;
            this.B_Ok.Text = "OK";
            this.B_Ok.UseVisualStyleBackColor = true;
            this.B_Ok.Click += new System.EventHandler(this.B_Ok_Click);
            // 
            // LVersionL
            // 
            this.LVersionL.AutoSize = true;
            this.LVersionL.Location = new System.Drawing.Point(10, 12);
            this.LVersionL.Name = "LVersionL";
            this.LVersionL.Size = new System.Drawing.Size(43, 13);
            this.LVersionL.TabIndex = 4;
            this.LVersionL.Text = "Wersja:";
            // 
            // NUD_Version
            // 
            this.NUD_Version.Location = new System.Drawing.Point(68, 10);
            this.NUD_Version.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.NUD_Version.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_Version.Name = "NUD_Version";
            this.NUD_Version.Size = new System.Drawing.Size(80, 20);
            this.NUD_Version.TabIndex = 5;
            this.NUD_Version.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NUD_Version.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // SetVersionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(158, 66);
            this.Controls.Add(this.NUD_Version);
            this.Controls.Add(this.LVersionL);
            this.Controls.Add(this.colorPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SetVersionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wersja paczki";
            this.colorPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Version)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GarveNia.Controls.ColorPanel colorPanel1;
        private System.Windows.Forms.Button B_Ok;
        private System.Windows.Forms.Label LVersionL;
        private System.Windows.Forms.NumericUpDown NUD_Version;
    }
}
