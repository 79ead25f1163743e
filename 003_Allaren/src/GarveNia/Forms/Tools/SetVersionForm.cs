/*
 * Dialog for picking a package version: OK sets DialogResult.OK and closes, after which the caller
 * reads Version.
 */
using System;
using System.Windows.Forms;

namespace GarveNia.Forms.Tools
{
    public partial class SetVersionForm : Form
    {
        /// <summary>
        /// Zwraca wybraną wersję paczki
        /// </summary>
        public Int32 Version
        {
            get
            {
                // The designer limits NUD_Version to whole numbers from 1 to 100000, so the cast
                // cannot overflow.
                return (Int32)NUD_Version.Value;
            }
        }

        public SetVersionForm()
        {
            InitializeComponent();
        }

        private void B_Ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
