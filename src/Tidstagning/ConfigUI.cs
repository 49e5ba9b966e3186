/*
 * Shows an empty 300 by 200 window titled Konfiguration, with no controls.
 */
using System.Windows.Forms;

namespace Tidstagning
{
    public partial class ConfigUI : Form
    {
        public ConfigUI()
        {
            InitializeComponent();
        }
    }
}
