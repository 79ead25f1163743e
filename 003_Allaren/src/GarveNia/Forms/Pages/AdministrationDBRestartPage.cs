/*
 * Asks for confirmation and a password before restarting the database for the given profile. Yes
 * checks the password model through Navigator, runs the restart on a BackgroundWorker, then either
 * reports the error or closes and sets an OK navigator state. No only closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GarveNia.Classes;
using GarveNia.Forms.Tools;
using GarveNia.Models;
using GarveNia.Resources;
using GarveNia.Widgets;

namespace GarveNia.Forms.Pages
{
    public partial class AdministrationDBRestartPage : Page
    {
        private Profile Profile { get; set; }
        private PasswordCheckModel Model { get; set; }
        public AdministrationDBRestartPage(Profile profile)
        {
            Profile = profile;
            Model = new PasswordCheckModel("<admin-password>");

            InitializeComponent();

            // Must come after InitializeComponent, which creates TB_Password; the box's Text is
            // bound to Model.Password.
            TB_Password.DataBindings.Add("Text", Model, "Password");
        }

        private void B_Yes_Click(object sender, EventArgs e)
        {
            if(!Navigator.CheckData(Model)) return;

            var applyWorker = new BackgroundWorker();
            applyWorker.DoWork += (s, bwe) =>
            {
                using(new ProgressState(-1, null, true))
                {
                    AllarenDatabase.Restart(Profile);
                }
            };
            applyWorker.RunWorkerCompleted += (s, bwe) =>
            {
                // An exception thrown by Restart arrives here as bwe.Error and leaves the page
                // open.
                if(bwe.Error != null)
                {
                    Navigator.HandleError(bwe.Error);
                    return;
                }
                Close();
                Navigator.State = NavigatorState.CreateOkState(Names.DBRestartScheduled, 6);
            };
            applyWorker.RunWorkerAsync();
        }

        private void B_No_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
