using System.ComponentModel;
using System.Windows.Forms;
using GarveNia.Controls;

namespace GarveNia.Forms.Pages
{
    partial class NewsMessageControl : UserControl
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
        	ComponentResourceManager resources = new ComponentResourceManager(typeof(NewsMessageControl));
        	this.L_Title = new System.Windows.Forms.Label();
        	this.L_Date = new System.Windows.Forms.Label();
        	this.colorPanel2 = new GarveNia.Controls.ColorPanel();
        	this.colorPanel1 = new GarveNia.Controls.ColorPanel();
        	this.TB_Message = new GarveNia.Controls.NiceTextBox();
        	this.colorPanel1.SuspendLayout();
        	this.SuspendLayout();
        	// 
        	// L_Title
        	// 
        	resources.ApplyResources(this.L_Title, "L_Title");
        	this.L_Title.AutoEllipsis = true;
        	this.L_Title.Name = "L_Title";
        	// 
        	// L_Date
        	// 
        	resources.ApplyResources(this.L_Date, "L_Date");
        	this.L_Date.Name = "L_Date";
        	// 
        	// colorPanel2
        	// 
        	resources.ApplyResources(this.colorPanel2, "colorPanel2");
        	this.colorPanel2.Name = "colorPanel2";
        	// 
        	// colorPanel1
        	// 
        	resources.ApplyResources(this.colorPanel1, "colorPanel1");
        	this.colorPanel1.BackColor = System.Drawing.Color.White;
        	this.colorPanel1.Controls.Add(this.TB_Message);
        	this.colorPanel1.Name = "colorPanel1";
        	// 
        	// TB_Message
        	// 
        	this.TB_Message.BackColor = System.Drawing.Color.White;
        	this.TB_Message.BorderStyle = System.Windows.Forms.BorderStyle.None;
        	resources.ApplyResources(this.TB_Message, "TB_Message");
        	this.TB_Message.Name = "TB_Message";
        	this.TB_Message.ReadOnly = true;
        	// 
        	// $this
        	// 
        	resources.ApplyResources(this, "$this");
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.Controls.Add(this.colorPanel2);
        	this.Controls.Add(this.L_Date);
        	this.Controls.Add(this.colorPanel1);
        	this.Controls.Add(this.L_Title);
        	this.Name = "NewsMessageControl";
        	this.colorPanel1.ResumeLayout(false);
        	this.colorPanel1.PerformLayout();
        	this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Label L_Title;
        private GarveNia.Controls.ColorPanel colorPanel1;
        private System.Windows.Forms.Label L_Date;
        private GarveNia.Controls.ColorPanel colorPanel2;
        private GarveNia.Controls.NiceTextBox TB_Message;
    }
}
