/*
 * Builds a two-column tools page at run time. The left panel of a fixed split holds profile and
 * repository links. The right panel holds one row per registered service, plus links for pack
 * uninstallation, the terminal and the log viewer. Headers and links are docked to the top and
 * inserted at child index 0, so they stack in call order. Each service row keeps its label and
 * start/stop button in step with the service through handlers that marshal to the UI thread and
 * are removed when the control's handle is destroyed. Pack removal runs in the background with
 * progress reporting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarveNia.Forms.Tools;
using GarveNia.Models;
using GarveNia.Services;

namespace GarveNia.Forms.Pages
{
	public class ToolsPage : Page
	{
		private IContainer components;

		private SplitContainer SP_Main;

		public ToolsPage()
		{
			// Layout of the page and of both panels stays suspended while controls are added.
			// Docking is then computed once, when the three ResumeLayout(true) calls run at the
			// end, rather than after every insertion.
			this.SuspendLayout();
			this.InitializeComponent();
			this.SP_Main.Panel1.SuspendLayout();
			this.SP_Main.Panel2.SuspendLayout();
			this.Add(this.SP_Main.Panel1, GarveNia.Resources.Names.Profiles);
			this.Add(this.SP_Main.Panel1, GarveNia.Resources.Names.AddProfile, GarveNia.Resources.Icons.add_16x16, (object s, LinkLabelLinkClickedEventArgs e) => this.Navigator.Navigate<ProfileEditorPage>(new ProfileEditorPage(new Profile())));
			this.Add(this.SP_Main.Panel1, GarveNia.Resources.Names.ImportProfiles, GarveNia.Resources.Icons.import_16x16, (object s, LinkLabelLinkClickedEventArgs e) => ApplicationInfo.ImportProfiles());
			this.Add(this.SP_Main.Panel1, GarveNia.Resources.Names.ExportProfiles, GarveNia.Resources.Icons.export_16x16, (object s, LinkLabelLinkClickedEventArgs e) => ApplicationInfo.ExportProfiles());
			this.Add(this.SP_Main.Panel1, GarveNia.Resources.Names.Repositories);
			this.Add(this.SP_Main.Panel1, GarveNia.Resources.Names.Manage, GarveNia.Resources.Icons.menage_16x16, (object s, LinkLabelLinkClickedEventArgs e) => this.Navigator.Navigate<RepositoriesPage>(new RepositoriesPage()));
			this.Add(this.SP_Main.Panel1, GarveNia.Resources.Names.ImportRepositories, GarveNia.Resources.Icons.import_16x16, (object s, LinkLabelLinkClickedEventArgs e) => ApplicationInfo.ImportRepositories());
			this.Add(this.SP_Main.Panel1, GarveNia.Resources.Names.ExportRepositories, GarveNia.Resources.Icons.export_16x16, (object s, LinkLabelLinkClickedEventArgs e) => ApplicationInfo.ExportRepositories());
			// The services are copied to a List so its count can decide whether the Services
			// header is shown at all; with no services the right panel starts at the Othres
			// header.
			List<TeldaNix> list = ApplicationInfo.Services.GetServices().ToList<TeldaNix>();
			if (list.Count > 0)
			{
				this.Add(this.SP_Main.Panel2, GarveNia.Resources.Names.Services);
				foreach (TeldaNix current in list)
				{
					this.AddService(this.SP_Main.Panel2, current);
				}
			}
			this.Add(this.SP_Main.Panel2, GarveNia.Resources.Names.Othres);
			this.Add(this.SP_Main.Panel2, GarveNia.Resources.Names.UnistallationPacks, GarveNia.Resources.Icons.delete_16x16, new LinkLabelLinkClickedEventHandler(this.B_DeinstalPack_Click));
			this.Add(this.SP_Main.Panel2, GarveNia.Resources.Names.Terminal, GarveNia.Resources.Icons.terminal_16x16, new LinkLabelLinkClickedEventHandler(this.OnTerminal));
			this.Add(this.SP_Main.Panel2, GarveNia.Resources.Names.LogViewer, GarveNia.Resources.Icons.log_viewer_16x16, new LinkLabelLinkClickedEventHandler(this.OnLogViewer));
			this.SP_Main.Panel1.ResumeLayout(true);
			this.SP_Main.Panel2.ResumeLayout(true);
			base.ResumeLayout(true);
		}

		/// <summary>
		/// Adds a section header: a 6 px empty spacer followed by an 18 px bold label. WinForms
		/// docks controls from the back of the z-order forward, so putting each new control at
		/// child index 0 places it below everything added before. Here the spacer ends up above the
		/// header, and later links below it.
		/// </summary>
		private void Add(Control owner, string text)
		{
			Panel panel = new Panel();
			panel.Dock = DockStyle.Top;
			panel.Height = 6;
			owner.Controls.Add(panel);
			owner.Controls.SetChildIndex(panel, 0);
			Label label = new Label();
			label.Text = text;
			label.Font = new Font(this.Font, FontStyle.Bold);
			label.Dock = DockStyle.Top;
			label.Height = 18;
			label.Padding = new Padding(-2, 0, 0, 0);
			owner.Controls.Add(label);
			owner.Controls.SetChildIndex(label, 0);
		}

		/// <summary>
		/// Creates a top-docked link label in a single color, with an optional icon, wires the
		/// click handler and inserts it at child index 0 like the headers. The label is returned so
		/// callers can change its text later.
		/// </summary>
		private LinkLabel Add(Control owner, string text, Image icon, LinkLabelLinkClickedEventHandler onclick)
		{
			LinkLabel linkLabel = new LinkLabel();
			linkLabel.Text = text;
			linkLabel.TextAlign = ContentAlignment.TopLeft;
			linkLabel.Image = icon;
			linkLabel.ImageAlign = ContentAlignment.TopLeft;
			linkLabel.ForeColor = Color.DodgerBlue;
			linkLabel.LinkColor = Color.DodgerBlue;
			linkLabel.VisitedLinkColor = Color.DodgerBlue;
			linkLabel.DisabledLinkColor = Color.Silver;
			linkLabel.ActiveLinkColor = Color.DodgerBlue;
			linkLabel.Dock = DockStyle.Top;
			linkLabel.LinkBehavior = LinkBehavior.HoverUnderline;
			// 20 px of left padding leaves room for the 16 px icon drawn at the left; links
			// without an icon get 2 px. Mono draws the icon inside the padding and clips the text
			// by the left padding once more, so there an icon's link has none: its text starts
			// under the half-transparent icon.
			linkLabel.Padding = new Padding((icon == null) ? 2 : (Environment.OSVersion.Platform == PlatformID.Unix) ? 0 : 20, 0, 0, 0);
			linkLabel.Height = 19;
			linkLabel.AutoEllipsis = true;
			linkLabel.LinkClicked += onclick;
			owner.Controls.Add(linkLabel);
			owner.Controls.SetChildIndex(linkLabel, 0);
			return linkLabel;
		}

		/// <summary>
		/// Builds one 21 px row for a service: the start/stop button docked left and an icon-less
		/// link that opens the page the service creates for its configuration. The label gets a "
		/// (win)" or " (app)" suffix by IsWindowsService; a service named X shows "X (win)" while
		/// it is a Windows service.
		/// </summary>
		public void AddService(Control owner, TeldaNix service)
		{
			Panel panel = new Panel();
			panel.Height = 21;
			panel.Dock = DockStyle.Top;
			this.AddServiceButton(panel, service);
			LinkLabel label = this.Add(panel, service.DisplayName, null, (object s, LinkLabelLinkClickedEventArgs e) => this.Navigator.Navigate<Page>(service.CreateConfigurationPage()));
			Action action = delegate
			{
				label.Text = (service.IsWindowsService ? (service.DisplayName + " (win)") : (service.DisplayName + " (app)"));
			};
			// Sets the text once now; later changes arrive through WindowsServiceChanged.
			action();
			// BeginInvoke runs the update on the label's UI thread, whichever thread raises the
			// event. It needs a window handle, so events that arrive before the handle exists or
			// after it is gone are dropped.
			EventHandler onWindowsServiceChanged = delegate(object s, EventArgs e)
			{
				if (label.IsHandleCreated)
				{
					label.BeginInvoke(action);
				}
			};
			service.WindowsServiceChanged += onWindowsServiceChanged;
			// Unsubscribing when the handle is destroyed stops the service from keeping the label
			// reachable and from queueing updates to a destroyed control.
			label.HandleDestroyed += delegate(object s, EventArgs e)
			{
				service.WindowsServiceChanged -= onWindowsServiceChanged;
			};
			owner.Controls.Add(panel);
			owner.Controls.SetChildIndex(panel, 0);
		}

		/// <summary>
		/// Icon rule, checked in this order: a service waiting to stop shows a gray dot, one
		/// running in-process or as a Windows service shows stop, and any other shows play. For
		/// example, a running Windows service that is also waiting to stop shows the gray dot, not
		/// stop.
		/// </summary>
		private void AddServiceButton(Control owner, TeldaNix service)
		{
			Button button = new Button
			{
				Size = new Size(25, 19),
				MaximumSize = new Size(25, 19),
				Dock = DockStyle.Left
			};
			Action action = delegate
			{
				if (service.IsWaitingToStop)
				{
					button.Image = GarveNia.Resources.Icons.dot_gray_16x16;
					return;
				}
				if (service.IsRunning || service.IsWindowsServiceRunning)
				{
					button.Image = GarveNia.Resources.Icons.stop_16x16;
					return;
				}
				button.Image = GarveNia.Resources.Icons.play_16x16;
			};
			action();
			EventHandler onServiceStateChanged = delegate(object s, EventArgs e)
			{
				if (button.IsHandleCreated)
				{
					button.BeginInvoke(action);
				}
			};
			// Stopped and WindowsServiceChanged both refresh the icon the same way the service
			// label is refreshed, and both are removed together when the button's handle is
			// destroyed.
			service.Stopped += onServiceStateChanged;
			service.WindowsServiceChanged += onServiceStateChanged;
			button.HandleDestroyed += delegate(object s, EventArgs e)
			{
				service.Stopped -= onServiceStateChanged;
				service.WindowsServiceChanged -= onServiceStateChanged;
			};
			// Clicks are ignored while a stop is pending. A Windows service is toggled through
			// StartWindowsService or StopWindowsService; otherwise IsRunning picks Stop or Start.
			// The icon is refreshed right after the call, without waiting for an event.
			button.Click += delegate(object sender, EventArgs args)
			{
				if (service.IsWaitingToStop)
				{
					return;
				}
				if (service.IsWindowsService)
				{
					if (service.IsWindowsServiceRunning)
					{
						service.StopWindowsService();
					}
					else
					{
						service.StartWindowsService();
					}
				}
				else if (service.IsRunning)
				{
					service.Stop();
				}
				else
				{
					service.Start();
				}
				action();
				button.Enabled = false;
				button.Enabled = true;
			};
			owner.Controls.Add(button);
		}

		/// <summary>
		/// A cancelled dialog is disposed at once. After OK the form stays alive, because its
		/// ItemsToUninstall is handed to the background job, and it is disposed in the completion
		/// handler instead.
		/// </summary>
		private void B_DeinstalPack_Click(object sender, EventArgs e)
		{
			DeinstalPacksForm deinstalPacksForm = new DeinstalPacksForm();
			if (deinstalPacksForm.ShowDialog() != DialogResult.OK)
			{
				deinstalPacksForm.Dispose();
				return;
			}
			ThreadManager.RunAtBackground(deinstalPacksForm.ItemsToUninstall, delegate(object s, DoWorkEventArgs bwe)
			{
				// Each pack directory is deleted recursively under its own progress step. The
				// first failure is rethrown as a UserException naming the pack, which ends the
				// loop; packs deleted before it stay removed and later ones are not attempted.
				IEnumerable<LocalRepositoryPack> enumerable = (IEnumerable<LocalRepositoryPack>)bwe.Argument;
				using (ProgressState progressState = new ProgressState(enumerable.Count<LocalRepositoryPack>(), GarveNia.Resources.Names.UnistallingPacks, true))
				{
					foreach (LocalRepositoryPack localRepositoryPack in enumerable)
					{
						using (progressState.Step(TranslationHelper.Format(GarveNia.Resources.Names.UnistallingPackF, localRepositoryPack.Name)))
						{
							try
							{
								System.IO.Directory.Delete(localRepositoryPack.Directory, true);
							}
							catch (Exception innerException)
							{
								throw new UserException(TranslationHelper.Format(GarveNia.Resources.ExceptionNames.UnistallPackExceptionF, localRepositoryPack.Name), innerException);
							}
						}
					}
				}
			}, delegate(object s, RunWorkerCompletedEventArgs bwe)
			{
				// Runs once the job ends. Success sets the main form's state to
				// OperationSucceeded, and any error, including the wrapped UserException, goes to
				// MainForm.Instance.HandleError.
				deinstalPacksForm.Dispose();
				if (bwe.Error == null)
				{
					MainForm.Instance.State = NavigatorState.OperationSucceeded;
				}
				else
				{
					MainForm.Instance.HandleError(bwe.Error);
				}
			});
		}

		private void OnTerminal(object sender, EventArgs e)
		{
			ApplicationInfo.Apps.OpenTerminal(null);
		}

		private void OnLogViewer(object sender, EventArgs e)
		{
			ApplicationInfo.Apps.OpenLogViewer(null);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SP_Main = new SplitContainer();
			this.SP_Main.BeginInit();
			this.SP_Main.SuspendLayout();
			this.SuspendLayout();
			this.SP_Main.Dock = DockStyle.Fill;
			this.SP_Main.IsSplitterFixed = true;
			this.SP_Main.Location = new Point(0, 0);
			this.SP_Main.Name = "SP_Main";
			this.SP_Main.Panel1.Padding = new Padding(10, 4, 10, 10);
			this.SP_Main.Panel2.Padding = new Padding(10, 4, 10, 10);
			this.SP_Main.Size = new Size(497, 243);
			this.SP_Main.SplitterDistance = 248;
			this.SP_Main.TabIndex = 2;
			base.AutoScaleDimensions = new SizeF(7f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.SP_Main);
			this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			base.Name = "ToolsPage";
			base.Size = new Size(497, 243);
			this.SP_Main.EndInit();
			this.SP_Main.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
