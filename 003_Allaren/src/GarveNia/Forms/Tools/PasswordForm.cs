/*
 * Collects a password in a single text box and reports the outcome as a dialog result. Pressing
 * Enter in the box and clicking OK both set the result to OK before closing, while Escape closes
 * without setting it. The caller then reads Password.
 */
namespace GarveNia.Forms.Tools
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class PasswordForm : Form
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Controls.ColorPanel colorPanel1;
        private Button B_Ok;
        private Controls.NiceTextBox TB_Password;
        /// <summary>
        /// No copy is kept; each read returns the text box's current Text.
        /// </summary>
        public string Password
        {
            get
            {
                return this.TB_Password.Text;
            }
        }

        public PasswordForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Escape closes without setting DialogResult to OK, so the caller can tell a cancelled
        /// prompt from a confirmed one.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordForm));
            this.TB_Password = new Controls.NiceTextBox();
            this.colorPanel1 = new Controls.ColorPanel();
            this.B_Ok = new System.Windows.Forms.Button();
            this.colorPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TB_Password
            // 
            resources.ApplyResources(this.TB_Password, "TB_Password");
            this.TB_Password.Name = "TB_Password";
            this.TB_Password.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TB_Password_KeyDown);
            // 
            // colorPanel1
            // 
            this.colorPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colorPanel1.BorderDrawEdgeStyle = GarveNia.Controls.Direction.Top;
            this.colorPanel1.Controls.Add(this.B_Ok);
            resources.ApplyResources(this.colorPanel1, "colorPanel1");
            this.colorPanel1.Name = "colorPanel1";
            // 
            // B_Ok
            // 
            resources.ApplyResources(this.B_Ok, "B_Ok");
            this.B_Ok.Name = "B_Ok";
            this.B_Ok.UseVisualStyleBackColor = true;
            this.B_Ok.Click += new System.EventHandler(this.B_Ok_Click);
            // 
            // PasswordForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.colorPanel1);
            this.Controls.Add(this.TB_Password);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PasswordForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.colorPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void B_Ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void TB_Password_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like the OK button; suppressing the key press keeps the Enter from being
            // passed on to the text box as input.
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
