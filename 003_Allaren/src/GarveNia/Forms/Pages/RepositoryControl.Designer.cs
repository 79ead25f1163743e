using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GarveNia.Controls;

namespace GarveNia.Forms.Pages
{
	public class RepositoryControl : UserControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private bool _selected;

		public RepositoryControl(RepositoriesPage page, Models.Repository repository)
		{
			InitializeComponent();
			this.Page = page;
			this.Repository = repository;
			TB_Location.AddBinding(PN => PN.Text, repository, PN => PN.FullPath, DataSourceUpdateMode.OnPropertyChanged);
			RefreshPriority();
			RefreshButtons();
			RefreshInfo();
		}

		public void RefreshPriority()
		{
			L_Priority.Text = (Repository.Priority + 1).ToString();
		}

		public void RefreshButtons()
		{
			LL_Administration.Enabled = File.Exists(Repository.ResolvedFullPath);
		}

		public void RefreshInfo()
		{
			if (Repository.LocationType == ResourceLocationType.HTTP)
			{
				P_LocationType.BackColor = Color.Honeydew;
				P_LocationType.BorderColor = Color.YellowGreen;
			}
			else
			{
				P_LocationType.BackColor = Color.FromArgb(224, 242, 255);
				P_LocationType.BorderColor = Color.FromArgb(101, 179, 255);
			}
			L_LocationType.Text = Repository.LocationTypeName;
		}

		public RepositoriesPage Page { get; private set; }
		public Models.Repository Repository { get; private set; }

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
			RefreshButtons();
			RefreshInfo();
		}

		private void LL_Test_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ThreadManager.RunAtBackground(Repository, (s, bwe) =>
			{
				using (new ProgressState(-1, Resources.Names.Checking, true))
				{
					bwe.Result = BoolBox.Box(RepositoryManager.Test(bwe.Argument as Models.Repository));
				}
			}, (s, bwe) =>
			{
				if (bwe.Error != null || bwe.Result == BoolBox.False)
				{
					LL_Test.Text = "Test (error)";
					StyleHelper.SetFontColor(LL_Test, Color.FromArgb(204, 0, 0), true);
					MainForm.Instance.HandleError(bwe.Error);
					return;
				}
				if (bwe.Result == BoolBox.True)
				{
					LL_Test.Text = "Test (ok)";
					StyleHelper.SetFontColor(LL_Test, Color.Green, true);
					return;
				}
				LL_Test.Text = "Test";
				StyleHelper.SetFontColor(LL_Test, Color.DimGray, true);
			});
		}

		private void LL_Administration_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			RepositoryManager manager = new RepositoryManager(Repository);
			Page.Navigator.Navigate<RepositoryContentPage>(new RepositoryContentPage(manager.ContentManager));
		}

		private void B_Browse_Click(object sender, System.EventArgs e)
		{
			string path = TB_Location.Text;
			if (FileManager.SelectFile(ref path, "Repozytorium (*.vnorep)|*.vnorep", null))
			{
				TB_Location.Text = path;
			}
		}

		private void LL_Browse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ThreadManager.RunAtBackground(Repository, (s, bwe) =>
			{
				using (new ProgressState(-1, Resources.Names.DownloadingRepository, true))
				{
					RepositoryManager manager = new RepositoryManager((Models.Repository)bwe.Argument);
					bwe.Result = manager.ContentManager;
				}
			}, (s, bwe) =>
			{
				if (bwe.Error != null)
				{
					MainForm.Instance.HandleError(bwe.Error);
					return;
				}
				Page.Navigator.Navigate<RepositoryContentPreviewPage>(new RepositoryContentPreviewPage((Models.RepositoryItemSet)bwe.Result));
			});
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RepositoryControl));
			this.LL_Administration = new System.Windows.Forms.LinkLabel();
			this.LL_Test = new System.Windows.Forms.LinkLabel();
			this.colorPanel1 = new GarveNia.Controls.ColorPanel();
			this.L_Priority = new System.Windows.Forms.Label();
			this.P_LocationType = new GarveNia.Controls.ColorPanel();
			this.L_LocationType = new System.Windows.Forms.Label();
			this.P_Location = new GarveNia.Controls.ColorPanel();
			this.TB_Location = new System.Windows.Forms.TextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.LL_Browse = new System.Windows.Forms.LinkLabel();
			this.B_Browse = new System.Windows.Forms.Button();
			this.colorPanel2 = new GarveNia.Controls.ColorPanel();
			this.colorPanel1.SuspendLayout();
			this.P_LocationType.SuspendLayout();
			this.P_Location.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// LL_Administration
			// 
			resources.ApplyResources(this.LL_Administration, "LL_Administration");
			this.LL_Administration.DisabledLinkColor = System.Drawing.Color.DimGray;
			this.LL_Administration.ForeColor = System.Drawing.Color.DimGray;
			this.LL_Administration.LinkColor = System.Drawing.Color.DimGray;
			this.LL_Administration.Name = "LL_Administration";
			this.LL_Administration.TabStop = true;
			this.LL_Administration.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_Administration_LinkClicked);
			// 
			// LL_Test
			// 
			resources.ApplyResources(this.LL_Test, "LL_Test");
			this.LL_Test.DisabledLinkColor = System.Drawing.Color.DimGray;
			this.LL_Test.ForeColor = System.Drawing.Color.DimGray;
			this.LL_Test.LinkColor = System.Drawing.Color.DimGray;
			this.LL_Test.Name = "LL_Test";
			this.LL_Test.TabStop = true;
			this.LL_Test.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_Test_LinkClicked);
			// 
			// colorPanel1
			// 
			this.colorPanel1.BackColor = System.Drawing.Color.White;
			this.colorPanel1.Controls.Add(this.L_Priority);
			resources.ApplyResources(this.colorPanel1, "colorPanel1");
			this.colorPanel1.Name = "colorPanel1";
			// 
			// L_Priority
			// 
			resources.ApplyResources(this.L_Priority, "L_Priority");
			this.L_Priority.Name = "L_Priority";
			this.L_Priority.Click += new System.EventHandler(this.RepositoryControl_Click);
			// 
			// P_LocationType
			// 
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
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.LL_Test);
			this.panel1.Controls.Add(this.LL_Administration);
			this.panel1.Controls.Add(this.LL_Browse);
			this.panel1.Name = "panel1";
			this.panel1.Click += new System.EventHandler(this.RepositoryControl_Click);
			// 
			// LL_Browse
			// 
			resources.ApplyResources(this.LL_Browse, "LL_Browse");
			this.LL_Browse.DisabledLinkColor = System.Drawing.Color.DimGray;
			this.LL_Browse.ForeColor = System.Drawing.Color.DimGray;
			this.LL_Browse.LinkColor = System.Drawing.Color.DimGray;
			this.LL_Browse.Name = "LL_Browse";
			this.LL_Browse.TabStop = true;
			this.LL_Browse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_Browse_LinkClicked);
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
			// RepositoryControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.colorPanel2);
			this.Controls.Add(this.B_Browse);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.colorPanel1);
			this.Controls.Add(this.P_LocationType);
			this.Controls.Add(this.P_Location);
			this.MinimumSize = new System.Drawing.Size(0, 53);
			this.Name = "RepositoryControl";
			this.Click += new System.EventHandler(this.RepositoryControl_Click);
			this.colorPanel1.ResumeLayout(false);
			this.P_LocationType.ResumeLayout(false);
			this.P_Location.ResumeLayout(false);
			this.P_Location.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private LinkLabel LL_Administration;
		private LinkLabel LL_Test;
		private ColorPanel colorPanel1;
		private System.Windows.Forms.Label L_Priority;
		private ColorPanel P_LocationType;
		private System.Windows.Forms.Label L_LocationType;
		private ColorPanel P_Location;
		private System.Windows.Forms.TextBox TB_Location;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button B_Browse;
		private ColorPanel colorPanel2;
		private LinkLabel LL_Browse;
	}
}
