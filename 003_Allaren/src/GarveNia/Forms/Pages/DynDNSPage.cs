/*
 * Shows this machine's current IP and the value held by the dynamic DNS record, and lets the user
 * call DynDNS.UpdateIt with true or false. Every action runs its DynDNS calls through
 * ThreadManager.RunAtBackground inside a ProgressState. The second lambda then handles completion:
 * an error goes to Navigator.HandleError, and success either fills the text boxes or sets an OK
 * navigator state. Both page load and the refresh button go through RefreshInfo.
 */
using System;
using System.Windows.Forms;
using GarveNia.Controls;
using GarveNia.Resources;

namespace GarveNia.Forms.Pages
{
    public partial class DynDNSPage : Page
    {
        public DynDNSPage()
        {
            InitializeComponent();            
        }

        protected override void OnPageLoad()
        {
            base.OnPageLoad();
            // Re-reads both values every time the page loads.
            RefreshInfo();
        }

        private void RefreshInfo()
        {
            ThreadManager.RunAtBackground((s, e) =>
            {
                using (new ProgressState(-1, Names.DownloadingData, false))
                {
                    var dnsValue = DynDNS.Instance.GetDynDnsIP();
                    // Builds a two-element array: own IP at index 0 and the DNS value at index 1.
                    // When the DNS value's string form equals EmptyAddress's string form, index 1
                    // holds the Names.Lock text instead.
                    e.Result = new[] { DynDNS.Instance.GetMyIP().ToString(), dnsValue.ToString() == DynDNS.Instance.EmptyAddress.ToString() ? Names.Lock : dnsValue.ToString() };
                }
            }, (s, e) =>
            {
                // On failure the text boxes keep whatever they showed before.
                if (e.Error != null)
                {
                    Navigator.HandleError(e.Error);
                    return;
                }
                // These indexes must match the order of the array built in the worker.
                TB_MyIP.Text = ((string[])e.Result)[0];
                TB_DynDNS.Text = ((string[])e.Result)[1];
            });
        }

        private void B_Unlock_Click(object sender, EventArgs e)
        {
            ThreadManager.RunAtBackground((s, bwe) =>
            {
                using (new ProgressState(-1, Names.WatingForServerResponse, false))
                {
                    // B_Lock_Click is identical except that it passes false.
                    DynDNS.Instance.UpdateIt(true);
                }
            }, (s, bwe) =>
            {
                if (bwe.Error != null)
                {
                    Navigator.HandleError(bwe.Error);
                    return;
                }
                // The text boxes are not re-read here, so they show the new DNS value only after a
                // refresh.
                Navigator.State = NavigatorState.CreateOkState(Names.DNSIPChanged, 6);
            });
        }

        private void B_Lock_Click(object sender, EventArgs e)
        {
            ThreadManager.RunAtBackground((s, bwe) =>
            {
                using (new ProgressState(-1, Names.WatingForServerResponse, false))
                {
                    DynDNS.Instance.UpdateIt(false);
                }
            }, (s, bwe) =>
            {
                if (bwe.Error != null)
                {
                    Navigator.HandleError(bwe.Error);
                    return;
                }
                Navigator.State = NavigatorState.CreateOkState(Names.DNSIPChanged, 6);
            });
        }

        private void B_Refresh_Click(object sender, EventArgs e)
        {
            RefreshInfo();
        }
    }


}
