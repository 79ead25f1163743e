using System.Drawing;
using System.Windows.Forms;
using GarveNia.Controls;

namespace GarveNia.Forms.Pages
{
	public class RepositoryItemControl : UserControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private bool _selected;

		public RepositoryItemControl(RepositoryContentPage page, Models.RepositoryItem item)
		{
			InitializeComponent();
			this.Page = page;
			this.RepositoryItem = item;
			TB_Location.AddBinding(PN => PN.Text, RepositoryItem, PN => PN.FullPath, DataSourceUpdateMode.OnPropertyChanged);

			page.Navigator.SetToolTip(TB_Location, Resources.Names.PackNameInfo, DataErrorType.Information);

			RefreshInfo();
		}

		public void RefreshInfo()
		{
			if (RepositoryItem.LocationType == ResourceLocationType.HTTP)
			{
				P_LocationType.BackColor = Color.Honeydew;
				P_LocationType.BorderColor = Color.LightGreen;
			}
			else
			{
				P_LocationType.BackColor = Color.FromArgb(224, 242, 255);
				P_LocationType.BorderColor = Color.FromArgb(101, 179, 255);
			}
			L_LocationType.Text = RepositoryItem.LocationTypeName;

			try
			{
				RepositoryPackName name = new RepositoryPackName(RepositoryItem.ResolvedFullPath);
				L_ItemTypeAndVersion.Text = name.ToString();
			}
			catch
			{
				L_ItemTypeAndVersion.Text = Resources.Names.UnknownType;
			}
		}

		public RepositoryContentPage Page { get; private set; }
		public Models.RepositoryItem RepositoryItem { get; private set; }

		public bool Selected
		{
			get { return _selected; }
			set
			{
				if (_selected != value)
				{
					_selected = value;
					if (value) Page.SelectedControl = this;
					else if (Page.SelectedControl == this) Page.SelectedControl = null;
					BackColor = value ? Color.FromArgb(216, 232, 255) : Color.White;
				}
			}
		}

		private void RepositoryControl_Click(object sender, System.EventArgs e)
		{
			Selected = !Selected;
		}

		private void TB_Location_Validated(object sender, System.EventArgs e)
		{
			RefreshInfo();
		}

		private void B_Browse_Click(object sender, System.EventArgs e)
		{
			string path = RepositoryItem.ResolvedFullPath;
			if (FileManager.SelectFile(ref path, "Paczka (*.vnopack)|*.vnopack", null))
			{
				TB_Location.Text = path;
			}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RepositoryItemControl));
			this.colorPanel1 = new GarveNia.Controls.ColorPanel();
			this.L_ItemTypeAndVersion = new System.Windows.Forms.Label();
			this.P_LocationType = new GarveNia.Controls.ColorPanel();
			this.L_LocationType = new System.Windows.Forms.Label();
			this.P_Location = new GarveNia.Controls.ColorPanel();
			this.TB_Location = new System.Windows.Forms.TextBox();
			this.B_Browse = new System.Windows.Forms.Button();
			this.colorPanel2 = new GarveNia.Controls.ColorPanel();
			this.colorPanel1.SuspendLayout();
			this.P_LocationType.SuspendLayout();
			this.P_Location.SuspendLayout();
			this.SuspendLayout();
			// 
			// colorPanel1
			// 
			resources.ApplyResources(this.colorPanel1, "colorPanel1");
			this.colorPanel1.Controls.Add(this.L_ItemTypeAndVersion);
			this.colorPanel1.Name = "colorPanel1";
			// 
			// L_ItemTypeAndVersion
			// 
			this.L_ItemTypeAndVersion.BackColor = System.Drawing.Color.WhiteSmoke;
			this.L_ItemTypeAndVersion.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.L_ItemTypeAndVersion, "L_ItemTypeAndVersion");
			this.L_ItemTypeAndVersion.Name = "L_ItemTypeAndVersion";
			this.L_ItemTypeAndVersion.Click += new System.EventHandler(this.RepositoryControl_Click);
			// 
			// P_LocationType
			// 
			this.P_LocationType.BackColor = System.Drawing.Color.Honeydew;
			this.P_LocationType.BorderColor = System.Drawing.Color.Green;
			this.P_LocationType.Controls.Add(this.L_LocationType);
			resources.ApplyResources(this.P_LocationType, "P_LocationType");
			this.P_LocationType.Name = "P_LocationType";
			// 
			// L_LocationType
			// 
			this.L_LocationType.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.L_LocationType, "L_LocationType");
			this.L_LocationType.Name = "L_LocationType";
			this.L_LocationType.Click += new System.EventHandler(this.RepositoryControl_Click);
			// 
			// P_Location
			// 
			resources.ApplyResources(this.P_Location, "P_Location");
			this.P_Location.BackColor = System.Drawing.Color.White;
			this.P_Location.Controls.Add(this.TB_Location);
			this.P_Location.Name = "P_Location";
			// 
			// TB_Location
			// 
			this.TB_Location.BackColor = System.Drawing.Color.White;
			this.TB_Location.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.TB_Location, "TB_Location");
			this.TB_Location.Name = "TB_Location";
			this.TB_Location.Click += new System.EventHandler(this.RepositoryControl_Click);
			this.TB_Location.Validated += new System.EventHandler(this.TB_Location_Validated);
			// 
			// B_Browse
			// 
			resources.ApplyResources(this.B_Browse, "B_Browse");
			this.B_Browse.Image = global::GarveNia.Resources.Icons.folder_16x16;
			this.B_Browse.Name = "B_Browse";
			this.B_Browse.UseVisualStyleBackColor = true;
			this.B_Browse.Click += new System.EventHandler(this.B_Browse_Click);
			// 
			// colorPanel2
			// 
			resources.ApplyResources(this.colorPanel2, "colorPanel2");
			this.colorPanel2.Name = "colorPanel2";
			// 
			// RepositoryItemControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.colorPanel2);
			this.Controls.Add(this.B_Browse);
			this.Controls.Add(this.colorPanel1);
			this.Controls.Add(this.P_LocationType);
			this.Controls.Add(this.P_Location);
			this.MinimumSize = new System.Drawing.Size(0, 53);
			this.Name = "RepositoryItemControl";
			this.Click += new System.EventHandler(this.RepositoryControl_Click);
			this.colorPanel1.ResumeLayout(false);
			this.P_LocationType.ResumeLayout(false);
			this.P_Location.ResumeLayout(false);
			this.P_Location.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private ColorPanel P_LocationType;
		private System.Windows.Forms.Label L_LocationType;
		private ColorPanel P_Location;
		private System.Windows.Forms.TextBox TB_Location;
		private ColorPanel colorPanel1;
		private System.Windows.Forms.Label L_ItemTypeAndVersion;
		private System.Windows.Forms.Button B_Browse;
		private ColorPanel colorPanel2;
	}
}
