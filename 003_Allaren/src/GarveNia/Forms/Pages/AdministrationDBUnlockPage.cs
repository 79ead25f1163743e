/*
 * Shows the database locks held under a profile and lets the user release them once a password
 * check passes. OnPageLoad runs a background worker that fills LockModels from
 * AllarenDatabase.GetLockInfo, then binds the list to the grid on completion. B_Unlock_Click
 * checks Model through Navigator.CheckData, releases those same LockModels on a second worker and
 * posts a text report of the profile and each lock. On success the page closes and the navigator
 * gets an OK state. The unlock path relies on LockModels having been filled by the load step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GarveNia.Models;
using GarveNia.Resources;

namespace GarveNia.Forms.Pages
{
    public partial class AdministrationDBUnlockPage : Page
    {
        #region Properties 

        Profile Profile { get; set; }
        /// <summary>
        /// Set once at page load; the unlock releases exactly these entries, not a fresh query.
        /// </summary>
        List<AllarenDatabase.LockInfoModel> LockModels { get; set; }
        /// <summary>
        /// Receives the typed password through the binding in the constructor and is passed to
        /// Navigator.CheckData before any unlock.
        /// </summary>
        PasswordCheckModel Model { get; set; }
        #endregion

        #region Constructor

        public AdministrationDBUnlockPage(Profile profile)
        {
            this.Profile = profile;
            this.Model = new PasswordCheckModel("<ADMIN_PASSWORD>");
            InitializeComponent();
            StyleHelper.SetDataGridViewStyle(DGV_Info);
            // Needs InitializeComponent first, because TB_Password exists only after it.
            TB_Password.DataBindings.Add("Text", Model, "Password");
        }

        #endregion

        #region Methods

        protected override void OnPageLoad()
        {
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += (s, bwe) =>
            {
                using (ProgressState progress = new ProgressState(-1, null, true))
                {
                    LockModels = AllarenDatabase.GetLockInfo(Profile);
                    Thread.Sleep(750);
                }
            };
            bw.RunWorkerCompleted += (s, bwe) =>
            {
                // Any exception from the query surfaces here, and the grid is never bound.
                if (bwe.Error != null)
                {
                    Navigator.HandleError(bwe.Error);
                    return;
                }

                P_Content.Visible = true;
                // With auto-generation off, only the designer columns appear, each matched by
                // DataPropertyName, so Query stays hidden.
                DGV_Info.AutoGenerateColumns = false;
                DGV_Info.DataSource = LockModels.ToList();

                // With no locks there is nothing to release, so the password box and the unlock
                // button are turned off.
                if(LockModels.Count == 0)
                {
                    B_Unlock.Enabled = false;
                    TB_Password.Enabled = false;
                }
            };
            bw.RunWorkerAsync();
            base.OnPageLoad();
        }

        #endregion

        #region Events
        
        private void B_Unlock_Click(object sender, EventArgs e)
        {
            // A failed password check or an empty lock list ends the click before any work starts.
            if (!Navigator.CheckData(Model) || LockModels.Count == 0)
                return;

            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += (s, bwe) =>
            {
                using (ProgressState progress = new ProgressState(-1, null, true))
                {
                    // This call sits outside the try below, so its exceptions reach
                    // RunWorkerCompleted and block the success state.
                    AllarenDatabase.Unlock(Profile, LockModels);

                    // Report errors are swallowed, so an unreachable endpoint never undoes or
                    // hides a finished unlock.
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendFormatLine("Profil Name: {0}", Profile.Name);
                        sb.AppendFormatLine("Profil Database Address: {0}", Profile.DatabaseAddress);
                        sb.AppendFormatLine("Profil Database Name: {0}", Profile.DatabaseName);
                        sb.AppendFormatLine("Profil Database User: {0}", Profile.DatabaseUser);
                        sb.AppendLine();
                        sb.AppendLine("Locks: ");
                        foreach (var item in LockModels)
                        {
                            sb.AppendFormatLine("PID: {0}", item.PID);
                            sb.AppendFormatLine("IP: {0}", item.IP);
                            sb.AppendFormatLine("Login: {0}", item.Login);
                            sb.AppendFormatLine("Query Date Time: {0} UTC", item.QueryDateTime);
                            sb.AppendFormatLine("Wait Time: {0}", item.WaitTime);
                            sb.AppendFormatLine("Query: {0}", item.Query);
                            sb.AppendLine();
                        }

                        using (WebClient w = new WebClient())
                        {
                            System.Collections.Specialized.NameValueCollection values = new System.Collections.Specialized.NameValueCollection
                            {
                                { "error", sb.ToString() }
                            };

                            // The GARVENIA_REPORTS environment variable overrides the default
                            // endpoint when it is set.
                            w.UploadValues(Environment.GetEnvironmentVariable("GARVENIA_REPORTS") ?? "http://reports.example/report", "POST", values);
                        }
                    }
                    catch
                    { }
                }
            };
            bw.RunWorkerCompleted += (s, bwe) =>
            {
                if (bwe.Error != null)
                {
                    Navigator.HandleError(bwe.Error);
                    return;
                }

                // Runs only when the unlock threw nothing.
                this.Close();
                this.Navigator.State = NavigatorState.CreateOkState(Names.DBUnlockSuccess);
            };
            bw.RunWorkerAsync();
        }

        private void B_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
