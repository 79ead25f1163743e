namespace GarveNia.Forms.Pages
{
    partial class AdministrationDBRestartPage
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
            this.L_Message = new System.Windows.Forms.Label();
            this.L_Password_Caption = new System.Windows.Forms.Label();
            this.TB_Password = new GarveNia.Controls.NiceTextBox();
            this.P_Menu = new GarveNia.Controls.ColorPanel();
            this.B_Yes = new System.Windows.Forms.Button();
            this.B_No = new System.Windows.Forms.Button();
            this.P_Menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // L_Message
            // 
            this.L_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.L_Message.Location = new System.Drawing.Point(0, 0);
            this.L_Message.Name = "L_Message";
            this.L_Message.Size = new System.Drawing.Size(462, 123);
            this.L_Message.TabIndex = 0;
            this.L_Message.Text = "Uwaga! \r\n\r\nDokonujesz restartu bazy danych. Wszyscy użytkownicy zostaną rozłączeni" +
                ".\r\nCzęść utworzonych przez nich danych może nie zostać zapisana. Czy kontynuować?" +
                "\r\n";
            this.L_Message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            // TB_Password
            // 
            this.TB_Password.Location = new System.Drawing.Point(53, 5);
            this.TB_Password.Name = "TB_Password";
            this.TB_Password.PasswordChar = '●';
            this.TB_Password.Size = new System.Drawing.Size(114, 20);
            this.TB_Password.TabIndex = 2;
            // 
            // P_Menu
            // 
            this.P_Menu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.P_Menu.BorderDrawEdgeStyle = GarveNia.Controls.Direction.Top;
            this.P_Menu.Controls.Add(this.L_Password_Caption);
            this.P_Menu.Controls.Add(this.B_Yes);
            this.P_Menu.Controls.Add(this.TB_Password);
            this.P_Menu.Controls.Add(this.B_No);
            this.P_Menu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_Menu.Location = new System.Drawing.Point(0, 123);
            this.P_Menu.Name = "P_Menu";
            this.P_Menu.Size = new System.Drawing.Size(462, 30);
            this.P_Menu.TabIndex = 3;
            // 
            // B_Yes
            // 
            this.B_Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.B_Yes.Image = global::GarveNia.Resources.Icons.secure_16x16;
            this.B_Yes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.B_Yes.Location = new System.Drawing.Point(305, 4);
            this.B_Yes.Name = "B_Yes";
            this.B_Yes.Size = new System.Drawing.Size(75, 23);
            this.B_Yes.TabIndex = 4;
            this.B_Yes.Text = "Tak";
            this.B_Yes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_Yes.UseVisualStyleBackColor = true;
            this.B_Yes.Click += new System.EventHandler(this.B_Yes_Click);
            // 
            // B_No
            // 
            this.B_No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.B_No.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.B_No.Location = new System.Drawing.Point(383, 4);
            this.B_No.Name = "B_No";
            this.B_No.Size = new System.Drawing.Size(75, 23);
            this.B_No.TabIndex = 5;
            this.B_No.Text = "Nie";
            this.B_No.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_No.UseVisualStyleBackColor = true;
            this.B_No.Click += new System.EventHandler(this.B_No_Click);
            // 
            // AdministrationDBRestartPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.L_Message);
            this.Controls.Add(this.P_Menu);
            this.Name = "AdministrationDBRestartPage";
            this.Size = new System.Drawing.Size(462, 153);
            this.P_Menu.ResumeLayout(false);
            this.P_Menu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label L_Message;
        private System.Windows.Forms.Label L_Password_Caption;
        private GarveNia.Controls.NiceTextBox TB_Password;
        private GarveNia.Controls.ColorPanel P_Menu;
        private System.Windows.Forms.Button B_Yes;
        private System.Windows.Forms.Button B_No;
    }
}
