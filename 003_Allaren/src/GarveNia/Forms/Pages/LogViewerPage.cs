/*
 * Shows log messages raised by Logger.OnMessage in a read-only rich text box, keeping only those
 * whose runtime type fits LogCapatueType. LogMessage filters each message and moves it onto the UI
 * thread with Invoke, or waits for Load if the control has no handle yet. InvokeLogMessage then
 * appends it, with an optional timestamp and font styling. m_last and m_lastIdx are shared between
 * calls so that logging the same object again rewrites its previous entry instead of adding a
 * copy. Dispose detaches the handler that the constructor attached.
 */
#nullable disable
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GarveNia.Forms.Pages
{
    public class LogViewerPage : Page
    {
        #region Fields and Properties
        public Type LogCapatueType { get; private set; }
        public bool ShowTime { get; set; }
        /// <summary>
        /// Last logged object, compared by reference to spot repeats.
        /// </summary>
        private object m_last;
        /// <summary>
        /// Text length just before the last entry was written, so it marks where that entry and its
        /// timestamp begin.
        /// </summary>
        private int m_lastIdx;
        #endregion

        #region Constructors
        /// <summary>
        /// typeof(object) accepts every non-null message.
        /// </summary>
        public LogViewerPage() : this(typeof(object)) { }
        public LogViewerPage(Type logCapatueType)
        {
            InitializeComponent();

            LogCapatueType = logCapatueType;
            // Detached again in Dispose.
            Logger.OnMessage += LogMessage;
        }
        #endregion

        #region Methods
        public void LogMessage(object log)
        {
            if (log == null) return;
            if (!LogCapatueType.IsAssignableFrom(log.GetType())) return;

            // Invoke needs a window handle. Before one exists, each message adds its own Load
            // handler, and these are replayed in order when the page loads.
            if (IsHandleCreated)
            {
                Invoke(new Action<object>(InvokeLogMessage), log);
            }
            else
            {
                Load += (s, e) => InvokeLogMessage(log);
            }
        }
        private void InvokeLogMessage(object log)
        {
            TB_Log.SuspendLayout();

            // When the same object arrives again, everything from its old start to the end is
            // deleted first. For example, with m_lastIdx 120 and TextLength 180, 60 characters
            // including the old timestamp are removed.
            if (m_last == log)
            {
                TB_Log.Select(m_lastIdx, TB_Log.TextLength - m_lastIdx);
                TB_Log.SelectedText = string.Empty;
            }
            m_last = log;
            // Recorded before the timestamp is written and even when the text turns out empty, so
            // the next repeat still finds the right start.
            m_lastIdx = TB_Log.TextLength;

            //Convert log to string
            string text;
            // UserException instances show only their Message; everything else uses ToString.
            if (typeof(UserException).IsAssignableFrom(log.GetType()))
            {
                text = ((UserException)log).Message;
            }
            else
            {
                text = log.ToString();
            }
            text = text.Trim();

            //If there is empty text
            if (string.IsNullOrEmpty(text))
            {
                // Nothing is appended, but layout must still be resumed to balance the earlier
                // SuspendLayout.
                TB_Log.ResumeLayout();
                return;
            }

            //Show time if needed
            int startIdx = TB_Log.TextLength;
            if (ShowTime)
            {
                string timeText = string.Format("{0} {1}{2}", DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString(), Environment.NewLine);
                TB_Log.AppendText(timeText);
                TB_Log.Select(startIdx, TB_Log.TextLength - startIdx);
                // Only the timestamp line gets the light blue background.
                TB_Log.SelectionBackColor = Color.FromArgb(217, 236, 255);
            }

            //Show log message
            startIdx = TB_Log.TextLength;
            text += Environment.NewLine;
            TB_Log.AppendText(text);

            //Change text appearance
            var logMessage = log as LoggerUserMessage;
            // Styling from LoggerUserMessage covers just the message text and its trailing
            // newline.
            if (logMessage != null)
            {
                TB_Log.Select(startIdx, TB_Log.TextLength - startIdx);
                TB_Log.SelectionFont = new Font(Font, logMessage.FontStyle);
                TB_Log.SelectionColor = logMessage.FontColor;
            }

            //Update UI
            TB_Log.ScrollToCaret();
            // Puts a collapsed caret at the end so that no selection is left over the last entry.
            TB_Log.Select(TB_Log.TextLength, 0);
            TB_Log.ResumeLayout();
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
            if (disposing)
            {
                // Stops the page from receiving messages after it is disposed.
                Logger.OnMessage -= LogMessage;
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
            TB_Log = new RichTextBox();
            SuspendLayout();
            // 
            // TB_Log
            // 
            TB_Log.BackColor = SystemColors.Window;
            TB_Log.BorderStyle = BorderStyle.None;
            TB_Log.Dock = DockStyle.Fill;
            TB_Log.Location = new Point(5, 5);
            TB_Log.Name = "TB_Log";
            TB_Log.ReadOnly = true;
            TB_Log.ScrollBars = RichTextBoxScrollBars.ForcedVertical;
            TB_Log.ShortcutsEnabled = false;
            TB_Log.Size = new Size(396, 211);
            TB_Log.TabIndex = 0;
            TB_Log.Text = "";
            // 
            // LogViewerPage
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(TB_Log);
            Name = "LogViewerPage";
            Padding = new Padding(5, 5, 0, 5);
            Size = new Size(401, 221);
            Title = "Log";
            ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RichTextBox TB_Log;
        #endregion
        #endregion
    }
}
