/*
 * Shows the locally installed packs as a checked list and, when OK is pressed, hands the checked
 * ones back to the caller through ItemsToUninstall. The constructor fills the list once from
 * LocalRepositoryManager. The OK handler reads the checks back. Escape closes the dialog without
 * touching the result list.
 */
namespace GarveNia.Forms.Tools
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class DeinstalPacksForm : System.Windows.Forms.Form
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Controls.ColorPanel colorPanel1;

        /// <summary>
        /// Starts as an empty list, so a caller reading it after the dialog was dismissed with
        /// Escape gets zero items rather than null.
        /// </summary>
        public IList<LocalRepositoryPack> ItemsToUninstall { get; private set; } = [];
        private Button B_Ok;
        private CheckedListBox CLB_List;

        public DeinstalPacksForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Each pack object itself is stored as the list item, which is what lets the OK
            // handler cast checked items back to LocalRepositoryPack.
            foreach (var item in LocalRepositoryManager.GetPackages())
            {
                this.CLB_List.Items.Add(item);
            }
        }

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
        private void B_Ok_Click(object sender, EventArgs e)
        {
            // Replaces the list with a new one holding only the checked items; the dialog result
            // is OK when at least one pack is checked and Cancel when none is.
            this.ItemsToUninstall = [.. this.CLB_List.CheckedItems.Cast<LocalRepositoryPack>()];
            this.Close();
            this.DialogResult = this.ItemsToUninstall.Count > 0 ? DialogResult.OK : DialogResult.Cancel;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeinstalPacksForm));
            this.CLB_List = new System.Windows.Forms.CheckedListBox();
            this.colorPanel1 = new Controls.ColorPanel();
            this.B_Ok = new System.Windows.Forms.Button();
            this.colorPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CLB_List
            // 
            resources.ApplyResources(this.CLB_List, "CLB_List");
            this.CLB_List.CheckOnClick = true;
            this.CLB_List.FormattingEnabled = true;
            this.CLB_List.Name = "CLB_List";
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
            // DeinstalPacksForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CLB_List);
            this.Controls.Add(this.colorPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeinstalPacksForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.colorPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
