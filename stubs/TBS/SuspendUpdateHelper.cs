// Stand-in for the maker's framework (ELMEVEX.UI.Forms.Helpers.SuspendUpdateHelper): holds back a
// control's layout while it is rebuilt (portable: layout suspension instead of WM_SETREDRAW).
using System.Windows.Forms;

namespace ELMEVEX.UI.Forms.Helpers
{
    public static class SuspendUpdateHelper
    {
        public static void Suspend(Control control)
        {
            control.SuspendLayout();
        }

        public static void Resume(Control control, bool refresh)
        {
            control.ResumeLayout(true);
            if (refresh)
                control.Refresh();
        }
    }
}
