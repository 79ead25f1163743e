/*
 * Displays a given HTML string in a browser control that cannot navigate.
 */
using System.Windows.Forms;

namespace GarveNia.Forms.Pages
{
    public partial class HTMLPage : Page
    {
        public HTMLPage(string content)
        {
            InitializeComponent();
            WB_WebBrowser.DocumentText = content;
        }
    }

}
