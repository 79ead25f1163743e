using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GarveNia.Controls;

namespace GarveNia.Forms.Pages
{
	public class RepositoryContentPreviewPage : Page
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private List<RepositoryItemPreviewControl> m_controls = new List<RepositoryItemPreviewControl>();

		public RepositoryContentPreviewPage(Models.RepositoryItemSet repositoryContent)
		{
			RepositoryContent = repositoryContent;
			InitializeComponent();
		}

		public Models.RepositoryItemSet RepositoryContent { get; private set; }

		protected override void OnPagePrepare()
		{
			base.OnPagePrepare();
			P_ItemsContent.SuspendLayout();
			m_controls.Clear();
			P_ItemsContent.Controls.Clear();
			List<Models.RepositoryItem> items = RepositoryContent.Items.OrderBy(x => x.AddedDateTime.GetValueOrDefault()).ToList();
			for (int i = 0; i < items.Count; i++)
			{
				Models.RepositoryItem item = items[i];
				if (!item.Deleted)
					AddRepositoryItem(item, items.Count - i);
			}
			P_ItemsContent.ResumeLayout();
		}

		private void AddRepositoryItem(Models.RepositoryItem item, int index)
		{
			RepositoryItemPreviewControl control = new RepositoryItemPreviewControl(this, item);
			control.Dock = DockStyle.Top;
			control.TabIndex = index;
			m_controls.Add(control);
			P_ItemsContent.Controls.Add(control);
		}

		private void B_Back_Click(object sender, System.EventArgs e)
		{
			Close();
		}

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RepositoryContentPreviewPage));
			this.P_Menu = new GarveNia.Controls.ColorPanel();
			this.B_Back = new System.Windows.Forms.Button();
			this.P_ItemsContent = new System.Windows.Forms.Panel();
			this.P_Menu.SuspendLayout();
			this.SuspendLayout();
			// 
			// P_Menu
			// 
			this.P_Menu.BackColor = System.Drawing.Color.WhiteSmoke;
			this.P_Menu.BorderDrawEdgeStyle = GarveNia.Controls.Direction.Top;
			this.P_Menu.Controls.Add(this.B_Back);
			resources.ApplyResources(this.P_Menu, "P_Menu");
			this.P_Menu.Name = "P_Menu";
			// 
			// B_Back
			// 
			resources.ApplyResources(this.B_Back, "B_Back");
			this.B_Back.Image = global::GarveNia.Resources.Icons.back_16x16;
			this.B_Back.Name = "B_Back";
			this.B_Back.UseVisualStyleBackColor = true;
			this.B_Back.Click += new System.EventHandler(this.B_Back_Click);
			// 
			// P_ItemsContent
			// 
			resources.ApplyResources(this.P_ItemsContent, "P_ItemsContent");
			this.P_ItemsContent.Name = "P_ItemsContent";
			// 
			// RepositoryContentPreviewPage
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.P_ItemsContent);
			this.Controls.Add(this.P_Menu);
			this.Name = "RepositoryContentPreviewPage";
			this.P_Menu.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel P_ItemsContent;
		private ColorPanel P_Menu;
		private System.Windows.Forms.Button B_Back;
	}
}
