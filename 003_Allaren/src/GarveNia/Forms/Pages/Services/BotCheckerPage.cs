/*
 * Settings page for the bot checker service, which the Service property returns. The constructor
 * binds the auto-start check box and the interval spinner (1 to 1000 minutes) to a
 * BotCheckerPageData model. It also hands the register/unregister button to the base page. Save
 * writes the model to the configuration only when the navigator's CheckData accepts it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarveNia.Controls;
using GarveNia.Models;
using GarveNia.Services;

namespace GarveNia.Forms.Pages.Services
{
	public class BotCheckerPage : AllarenServicePage
	{
		private readonly BotCheckerPageData _data = new BotCheckerPageData();

		private IContainer components;

		private NumericUpDown NUD_Interval;

		private Label label2;

		private Label label3;

		private CheckBox CB_AutoStart;

		private ColorPanel P_Menu;

		private Button B_RegisterUnregister;

		private Button B_Cancel;

		private Button B_Save;

		protected override TeldaNix Service
		{
			get
			{
				return ApplicationInfo.Services.BotCheckerService;
			}
		}

		public BotCheckerPage()
		{
			this.InitializeComponent();
			this.CB_AutoStart.AddBinding((CheckBox PN) => PN.Checked, this._data, (BotCheckerPageData PN) => PN.AutoStart);
			this.NUD_Interval.AddBinding((NumericUpDown PN) => PN.Value, this._data, (BotCheckerPageData PN) => PN.SynchronizeIntervalInMinutes);
			this.SetRegisterUnregisterButton(this.B_RegisterUnregister);
		}

		private void B_Save_Click(object sender, EventArgs e)
		{
			if (this.Navigator.CheckData(new Model[]
			{
				this._data
			}))
			{
				this._data.SaveToCfg();
			}
		}

		private void B_Cancel_Click(object sender, EventArgs e)
		{
			// Cancel reloads the model from the configuration and then resets the bindings, so the
			// controls show the reloaded values instead of the edited ones.
			this._data.LoadFromCfg();
			this.ResetChildBindings();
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
			this.NUD_Interval = new NumericUpDown();
			this.label2 = new Label();
			this.label3 = new Label();
			this.CB_AutoStart = new CheckBox();
			this.P_Menu = new ColorPanel();
			this.B_RegisterUnregister = new Button();
			this.B_Cancel = new Button();
			this.B_Save = new Button();
			this.NUD_Interval.BeginInit();
			this.P_Menu.SuspendLayout();
			base.SuspendLayout();
			this.NUD_Interval.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.NUD_Interval.Location = new Point(308, 36);
			this.NUD_Interval.Maximum = new decimal(new int[]
			{
				1000,
				0,
				0,
				0
			});
			this.NUD_Interval.Minimum = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.NUD_Interval.Name = "NUD_Interval";
			this.NUD_Interval.Size = new Size(85, 20);
			this.NUD_Interval.TabIndex = 6;
			this.NUD_Interval.TextAlign = HorizontalAlignment.Center;
			this.NUD_Interval.Value = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.label2.ImeMode = ImeMode.NoControl;
			this.label2.Location = new Point(10, 38);
			this.label2.Name = "label2";
			this.label2.Size = new Size(126, 13);
			this.label2.TabIndex = 15;
			this.label2.Text = "Uruchamiaj co:";
			this.label3.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.label3.ImeMode = ImeMode.NoControl;
			this.label3.Location = new Point(399, 40);
			this.label3.Name = "label3";
			this.label3.Size = new Size(26, 13);
			this.label3.TabIndex = 16;
			this.label3.Text = "min.";
			this.CB_AutoStart.AutoSize = true;
			this.CB_AutoStart.Location = new Point(13, 13);
			this.CB_AutoStart.Name = "CB_AutoStart";
			this.CB_AutoStart.Size = new Size(202, 17);
			this.CB_AutoStart.TabIndex = 0;
			this.CB_AutoStart.Text = "Uruchamiaj wraz ze startem programu (jeżeli nie zarejestrowano w systemie)";
			this.CB_AutoStart.UseVisualStyleBackColor = true;
			this.P_Menu.BackColor = Color.WhiteSmoke;
			this.P_Menu.BorderDrawEdgeStyle = Direction.Top;
			this.P_Menu.Controls.Add(this.B_RegisterUnregister);
			this.P_Menu.Controls.Add(this.B_Cancel);
			this.P_Menu.Controls.Add(this.B_Save);
			this.P_Menu.Dock = DockStyle.Bottom;
			this.P_Menu.Location = new Point(0, 172);
			this.P_Menu.Name = "P_Menu";
			this.P_Menu.Size = new Size(432, 30);
			this.P_Menu.TabIndex = 17;
			this.B_RegisterUnregister.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.B_RegisterUnregister.Image = Resources.Icons.menage_16x16;
			this.B_RegisterUnregister.ImeMode = ImeMode.NoControl;
			this.B_RegisterUnregister.Location = new Point(10, 4);
			this.B_RegisterUnregister.Name = "B_RegisterUnregister";
			this.B_RegisterUnregister.Size = new Size(160, 23);
			this.B_RegisterUnregister.TabIndex = 1;
			this.B_RegisterUnregister.Text = "Zarejestruj w systemie";
			this.B_RegisterUnregister.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.B_RegisterUnregister.UseVisualStyleBackColor = true;
			this.B_Cancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.B_Cancel.Image = Resources.Icons.edit_cancel_16x16;
			this.B_Cancel.ImeMode = ImeMode.NoControl;
			this.B_Cancel.Location = new Point(322, 4);
			this.B_Cancel.Name = "B_Cancel";
			this.B_Cancel.Size = new Size(100, 23);
			this.B_Cancel.TabIndex = 1;
			this.B_Cancel.Text = "Anuluj zmiany";
			this.B_Cancel.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.B_Cancel.UseVisualStyleBackColor = true;
			this.B_Cancel.Click += new EventHandler(this.B_Cancel_Click);
			this.B_Save.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.B_Save.Image = Resources.Icons.save_16x16;
			this.B_Save.ImeMode = ImeMode.NoControl;
			this.B_Save.Location = new Point(241, 4);
			this.B_Save.Name = "B_Save";
			this.B_Save.Size = new Size(75, 23);
			this.B_Save.TabIndex = 0;
			this.B_Save.Text = "Zapisz";
			this.B_Save.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.B_Save.UseVisualStyleBackColor = true;
			this.B_Save.Click += new EventHandler(this.B_Save_Click);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.P_Menu);
			base.Controls.Add(this.CB_AutoStart);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.NUD_Interval);
			base.Name = "BotCheckerPage";
			base.Size = new Size(432, 202);
			this.NUD_Interval.EndInit();
			this.P_Menu.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
