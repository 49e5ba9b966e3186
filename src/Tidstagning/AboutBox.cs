/*
 * Shows a fixed-size About dialog with a help text. The title label gets the product name and the
 * assembly version, and OK closes the dialog.
 */
using System.Windows.Forms;

namespace Tidstagning
{
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            labelProductName.Text = Application.ProductName + " " + typeof(AboutBox).Assembly.GetName().Version;
        }

        private void okButton_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
