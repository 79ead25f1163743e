/*
 * Fills the title, the short date and time, and the read-only body from a NewsMessage once, in the
 * constructor; later changes to the message are not shown.
 */
#nullable disable
using System.Windows.Forms;
using GarveNia.Models;

namespace GarveNia.Forms.Pages
{
    public partial class NewsMessageControl : UserControl
    {
        #region Properties
        public NewsMessage Message { get; private set; }
        #endregion

        #region Constructors
        public NewsMessageControl(NewsMessage message)
        {
            InitializeComponent();
            Message = message;

            L_Title.Text = Message.Title;
            L_Date.Text = string.Format("{0} {1}", Message.DateTime.ToShortDateString(), Message.DateTime.ToShortTimeString());

            TB_Message.Text = Message.Message;
        }
        #endregion
    }
}
