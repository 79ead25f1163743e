/*
 * Shows the progress of one file transfer in a single row. Setting State fills the name and size
 * labels and starts a 500 ms timer. Each tick re-reads that same status object for the size, rate
 * and progress. The abort button stops the transfer thread and removes the destination file.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using GarveNia.Resources;

namespace GarveNia.Controls;

public class FileTransferStateControl : UserControl
{
    private IContainer components;

    private ColorPanel CP_Main;

    private Panel panel4;

    private Label L_FileName;

    private Panel panel5;

    private Label L_SizeInfo;

    private ProgressBar PB_Progress;

    private Label L_TransferInfo;

    private Button B_ProcessAbort;

    [DefaultValue(Direction.All)]
    public Direction BorderDrawEdgeStyle
    {
        get
        {
            return CP_Main.BorderDrawEdgeStyle;
        }
        set
        {
            CP_Main.BorderDrawEdgeStyle = value;
        }
    }

    private FileTransferStatus _state { get; set; }

    public FileTransferStatus State
    {
        get
        {
            return _state;
        }
        set
        {
            // A null State stops the polling and clears the labels, which leaves the control idle
            // until the next transfer is assigned.
            if (value == null)
            {
                m_timer.Enabled = false;
                _state = value;
                L_FileName.Text = "";
                L_SizeInfo.Text = "";
                PB_Progress.Visible = false;
                return;
            }
            // Assigning the same object again does nothing, because the check compares references,
            // so the bar is not reset to zero mid-transfer.
            if ((object)_state == (object)value)
            {
                return;
            }
            _state = value;
            m_timer.Enabled = true;
            PB_Progress.Visible = true;
            B_ProcessAbort.Visible = value.AllowCancel;
            L_FileName.Text = TranslationHelper.Format((value.Mode == FileTransferMode.Upload) ? Names.SendingFileF : Names.DownloadingFile, $"\n{RepositoryPackName.TryGetFriendlyFileNameDefault(value.FileName) ?? value.FileName}");
            L_SizeInfo.Text = value.SizeInfo;
            // A Size of -1 means the length is unknown, so the bar runs as a marquee. Timer_Tick
            // leaves the bar's value alone unless Size is above zero.
            PB_Progress.Style = ((value.Size != -1L) ? ProgressBarStyle.Continuous : ProgressBarStyle.Marquee);
            PB_Progress.Value = 0;
        }
    }

    /// <summary>
    /// A Windows Forms timer ticks on the UI thread, so Timer_Tick can set the labels directly.
    /// </summary>
    private System.Windows.Forms.Timer m_timer = new System.Windows.Forms.Timer();

    public FileTransferStateControl()
    {
        InitializeComponent();
        m_timer.Interval = 500;
        m_timer.Tick += Timer_Tick;
        m_timer.Enabled = false;
    }

    private void Timer_Tick(object sender, EventArgs e)
    {
        if (State != null)
        {
            L_SizeInfo.Text = State.SizeInfo;
            L_TransferInfo.Text = State.TransferInfo;
            if (State.Size > 0L)
            {
                // The bar's Maximum is 1000, so this is per-mille: 512 of 2048 gives 512*1000/2048
                // = 250, a quarter full.
                PB_Progress.Value = (int)(State.Recived * 1000 / State.Size);
            }
        }
    }

    private void B_ProcessAbort_Click(object sender, EventArgs e)
    {
        try
        {
            // After the thread is aborted, the file at Destination is deleted after a delay of
            // 1000. Delete errors are ignored, and any other failure is logged.
            State.Thread.Abort();
            ThreadManager.RunAfter(1000, delegate (string x)
            {
                try
                {
                    File.Delete(x);
                }
                catch
                {
                }
            }, State.Destination);
        }
        catch (Exception e2)
        {
            Logger.Log(e2);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        // The timer is not in components, so it is disposed here separately.
        if (disposing)
        {
            m_timer.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.CP_Main = new ColorPanel();
        this.panel4 = new System.Windows.Forms.Panel();
        this.L_FileName = new System.Windows.Forms.Label();
        this.panel5 = new System.Windows.Forms.Panel();
        this.L_TransferInfo = new System.Windows.Forms.Label();
        this.L_SizeInfo = new System.Windows.Forms.Label();
        this.PB_Progress = new System.Windows.Forms.ProgressBar();
        this.B_ProcessAbort = new System.Windows.Forms.Button();
        this.CP_Main.SuspendLayout();
        this.panel4.SuspendLayout();
        this.panel5.SuspendLayout();
        base.SuspendLayout();
        this.CP_Main.BackColor = System.Drawing.Color.WhiteSmoke;
        this.CP_Main.Controls.Add(this.panel4);
        this.CP_Main.Controls.Add(this.panel5);
        this.CP_Main.Controls.Add(this.B_ProcessAbort);
        this.CP_Main.Dock = System.Windows.Forms.DockStyle.Fill;
        this.CP_Main.Location = new System.Drawing.Point(0, 0);
        this.CP_Main.Name = "CP_Main";
        this.CP_Main.Size = new System.Drawing.Size(400, 35);
        this.CP_Main.TabIndex = 3;
        this.panel4.Controls.Add(this.L_FileName);
        this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel4.Location = new System.Drawing.Point(1, 1);
        this.panel4.Name = "panel4";
        this.panel4.Padding = new System.Windows.Forms.Padding(2);
        this.panel4.Size = new System.Drawing.Size(177, 33);
        this.panel4.TabIndex = 7;
        this.L_FileName.AutoEllipsis = true;
        this.L_FileName.Dock = System.Windows.Forms.DockStyle.Fill;
        this.L_FileName.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        this.L_FileName.Location = new System.Drawing.Point(2, 2);
        this.L_FileName.Name = "L_FileName";
        this.L_FileName.Size = new System.Drawing.Size(173, 29);
        this.L_FileName.TabIndex = 0;
        this.L_FileName.Text = "FileName";
        this.L_FileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.panel5.Controls.Add(this.L_TransferInfo);
        this.panel5.Controls.Add(this.L_SizeInfo);
        this.panel5.Controls.Add(this.PB_Progress);
        this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
        this.panel5.Location = new System.Drawing.Point(178, 1);
        this.panel5.Name = "panel5";
        this.panel5.Padding = new System.Windows.Forms.Padding(4);
        this.panel5.Size = new System.Drawing.Size(200, 33);
        this.panel5.TabIndex = 8;
        this.L_TransferInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.L_TransferInfo.AutoEllipsis = true;
        this.L_TransferInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25f, System.Drawing.FontStyle.Bold);
        this.L_TransferInfo.Location = new System.Drawing.Point(107, 16);
        this.L_TransferInfo.Name = "L_TransferInfo";
        this.L_TransferInfo.Size = new System.Drawing.Size(91, 13);
        this.L_TransferInfo.TabIndex = 3;
        this.L_TransferInfo.Text = "1000,00 kb/s";
        this.L_TransferInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.L_SizeInfo.AutoEllipsis = true;
        this.L_SizeInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        this.L_SizeInfo.Location = new System.Drawing.Point(4, 17);
        this.L_SizeInfo.Name = "L_SizeInfo";
        this.L_SizeInfo.Size = new System.Drawing.Size(110, 13);
        this.L_SizeInfo.TabIndex = 2;
        this.L_SizeInfo.Text = "1000,00 kb/1000,00 kb";
        this.L_SizeInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.PB_Progress.Location = new System.Drawing.Point(5, 5);
        this.PB_Progress.Maximum = 1000;
        this.PB_Progress.Name = "PB_Progress";
        this.PB_Progress.Size = new System.Drawing.Size(191, 10);
        this.PB_Progress.Step = 1;
        this.PB_Progress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
        this.PB_Progress.TabIndex = 1;
        this.B_ProcessAbort.Cursor = System.Windows.Forms.Cursors.Hand;
        this.B_ProcessAbort.Dock = System.Windows.Forms.DockStyle.Right;
        this.B_ProcessAbort.FlatAppearance.BorderSize = 0;
        this.B_ProcessAbort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.B_ProcessAbort.Image = GarveNia.Resources.Icons.action_exit_16x16;
        this.B_ProcessAbort.Location = new System.Drawing.Point(378, 1);
        this.B_ProcessAbort.Name = "B_ProcessAbort";
        this.B_ProcessAbort.Size = new System.Drawing.Size(21, 33);
        this.B_ProcessAbort.TabIndex = 9;
        this.B_ProcessAbort.UseVisualStyleBackColor = true;
        this.B_ProcessAbort.Click += new System.EventHandler(B_ProcessAbort_Click);
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
        base.Controls.Add(this.CP_Main);
        base.Name = "FileTransferStateControl";
        base.Size = new System.Drawing.Size(400, 35);
        this.CP_Main.ResumeLayout(false);
        this.panel4.ResumeLayout(false);
        this.panel5.ResumeLayout(false);
        base.ResumeLayout(false);
    }
}
