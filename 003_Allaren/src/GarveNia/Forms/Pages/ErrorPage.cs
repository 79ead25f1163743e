/*
 * Shows an exception's message with a warning icon. When there is an inner exception, its message
 * follows after a blank line. Buttons let the user send an error report, open remote help or close
 * the page.
 */
using System;
using System.Windows.Forms;
using GarveNia.Controls;
using GarveNia.Resources;

namespace GarveNia.Forms.Pages
{
    public partial class ErrorPage : Page
    {
        public Exception Exception { get; private set; }
        public ErrorPage(Exception exp, bool strandard = false)
        {
            InitializeComponent();
            Exception = exp;
            TB_Message.Text = exp.Message;
            // Only one level of inner exception is appended; deeper ones are not shown.
            if (exp.InnerException != null)
            {
                TB_Message.AppendText(Environment.NewLine);
                TB_Message.AppendText(Environment.NewLine);
                TB_Message.AppendText(exp.InnerException.Message);
            }
            PB_Icon.BackgroundImage = Icons.warrning_32x32;
            // For a UserException both support buttons are hidden, leaving only OK.
            if (exp is UserException)
            {
                B_RemoteHelp.Visible = false;
                B_SendError.Visible = false;
            }
        }

        private void B_RemoteHelp_Click(object sender, EventArgs e)
        {
            ApplicationInfo.Apps.OpenTeamViewer();
        }

        private void B_SendError_Click(object sender, EventArgs e)
        {
            // Sends the exception stored by the constructor.
            ApplicationInfo.SendError(Exception);
        }

        private void B_Ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }

}
