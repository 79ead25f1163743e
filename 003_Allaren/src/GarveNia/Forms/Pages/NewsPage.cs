/*
 * Lists news items as stacked controls, choosing the control by news type, and rebuilds that list
 * every time the page loads. The mark-as-read button stores every item in a ReadedNewsSet, commits
 * it, closes the page and clears MainForm.Instance.News. Escape also closes the page.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarveNia.Models;
using GarveNia.Resources;

namespace GarveNia.Forms.Pages
{
    public class NewsPage : Page
    {
        #region Properties
        public IEnumerable<News> Items { get; private set; }
        #endregion

        #region Constructors
        public NewsPage(IEnumerable<News> news)
        {
            InitializeComponent();
            Items = news;
        }
        #endregion

        #region Methods
        protected override void OnPageLoad()
        {
            base.OnPageLoad();
            // Children are disposed from the last index down, because disposing removes a control
            // from the collection and counting down keeps the remaining indices valid.
            for (int i = P_ItemsContent.Controls.Count - 1; i >= 0; i--)
            {
                P_ItemsContent.Controls[i].Dispose();
            }
            P_ItemsContent.Controls.Clear();
            // Items is enumerated again on every load, so a lazy sequence is re-evaluated each
            // time.
            foreach (var item in Items)
            {
                AddRepositoryItem(item);
            }
        }
        /// <summary>
        /// A type other than the two handled here, or Data of the wrong class, gives no control,
        /// and the item is silently skipped.
        /// </summary>
        private void AddRepositoryItem(News item)
        {
            Control control = null;
            switch (item.Type)
            {
                case NewsType.RepositoryPack:
                    control = item.Data is RepositoryPack ? new NewsFileControl((RepositoryPack)item.Data, item.DateTime) : null;
                    break;
                case NewsType.Message:
                    control = item.Data is NewsMessage ? new NewsMessageControl((NewsMessage)item.Data) : null;
                    break;
            }
            if (control != null)
            {
                control.Dock = DockStyle.Top;
                P_ItemsContent.Controls.Add(control);
            }
        }
        #endregion

        #region Event handlers
        private void B_MarkAsReaded_Click(object sender, EventArgs e)
        {
            // Each item is recorded by its Type and its ToString text, which act as its read key.
            var readedSet = new ReadedNewsSet();
            foreach (var item in Items)
            {
                var readedItem = readedSet.AddNew();
                readedItem.Type = item.Type;
                readedItem.Name = item.ToString();
            }
            // Commits before closing, so the read state is saved even though the page goes away.
            readedSet.Commit();
            Close();
            // Clearing News after Close drops the pending news on the main form.
            MainForm.Instance.News = null;
        }
        #endregion

        #region Keys handlers
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the page but is still passed to the base, and the base decides the
            // return value.
            if (keyData == (Keys.Escape))
            {
                Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region Designer code
        ///<summary>
        ///Clean up any resources being used.
        ///</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        ///<summary>
        ///Required method for Designer support - do not modify
        ///the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent()
        {
        	ComponentResourceManager resources = new ComponentResourceManager(typeof(NewsPage));
        	this.P_Menu = new GarveNia.Controls.ColorPanel();
        	this.B_MarkAsReaded = new System.Windows.Forms.Button();
        	this.P_ItemsContent = new System.Windows.Forms.Panel();
        	this.P_Menu.SuspendLayout();
        	this.SuspendLayout();
        	// 
        	// P_Menu
        	// 
        	this.P_Menu.BackColor = System.Drawing.Color.WhiteSmoke;
        	this.P_Menu.BorderDrawEdgeStyle = GarveNia.Controls.Direction.Top;
        	this.P_Menu.Controls.Add(this.B_MarkAsReaded);
        	resources.ApplyResources(this.P_Menu, "P_Menu");
        	this.P_Menu.Name = "P_Menu";
        	// 
        	// B_MarkAsReaded
        	// 
        	resources.ApplyResources(this.B_MarkAsReaded, "B_MarkAsReaded");
        	this.B_MarkAsReaded.Image = global::GarveNia.Resources.Icons.ok_16x16;
        	this.B_MarkAsReaded.Name = "B_MarkAsReaded";
        	this.B_MarkAsReaded.UseVisualStyleBackColor = true;
        	this.B_MarkAsReaded.Click += new System.EventHandler(this.B_MarkAsReaded_Click);
        	// 
        	// P_ItemsContent
        	// 
        	resources.ApplyResources(this.P_ItemsContent, "P_ItemsContent");
        	this.P_ItemsContent.Name = "P_ItemsContent";
        	// 
        	// NewsPage
        	// 
        	resources.ApplyResources(this, "$this");
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.Controls.Add(this.P_ItemsContent);
        	this.Controls.Add(this.P_Menu);
        	this.Name = "NewsPage";
        	this.P_Menu.ResumeLayout(false);
        	this.ResumeLayout(false);
        }

        #endregion
        private System.ComponentModel.IContainer components;
        private GarveNia.Controls.ColorPanel P_Menu;
        private System.Windows.Forms.Button B_MarkAsReaded;
        private System.Windows.Forms.Panel P_ItemsContent;
        #endregion
    }
}
