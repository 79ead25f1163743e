using System;
using System.Windows.Forms;
using GarveNia.Controls;
using GarveNia.Resources;

namespace GarveNia.Forms.Pages
{
    public partial class HelpPage : Page
    {
        public HelpPage()
        {
            InitializeComponent();
            L_Product.Text = $"{ApplicationInfo.ProductName} v. {ApplicationInfo.ProductVersion}";
            L_Copyright.Text = ApplicationInfo.Copyright;
            LL_Website.Text = ApplicationInfo.InstanceInfo.Website;
        }

        private void LL_Website_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the displayed text, so the target is whatever InstanceInfo.Website supplied.
            ProcessExtensions.OpenAddress(LL_Website.Text);
        }

        private void B_RemoteHelp_Click(object sender, EventArgs e)
        {
            ApplicationInfo.Apps.OpenTeamViewer();
        }

        private void B_SendEmail_Click(object sender, EventArgs e)
        {
            // Point.Empty anchors the menu at the button's top-left corner.
            CMS_SendEmailMenu.Show(B_SendError, System.Drawing.Point.Empty);
        }

        private void TSMI_Contact_Click(object sender, EventArgs e)
        {
            ApplicationInfo.SendEmail();
        }

        private void TSMI_SendError_Click(object sender, EventArgs e)
        {
            // Passes null because no exception is attached here, unlike ErrorPage, which passes
            // its own.
            ApplicationInfo.SendError(null);
        }

        private void B_Update_Click(object sender, EventArgs e)
        {
            ApplicationInfo.UpdateProgram();
        }
    }

}
