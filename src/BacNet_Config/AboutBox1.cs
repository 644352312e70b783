/*
 * Sets the about dialog's product label to a fixed name and its version label to the running
 * assembly's version.
 */
using System.Reflection;
using System.Windows.Forms;

namespace BacNet_Config
{
    // AboutBox1: the product's name and version.
    partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            // Runs first so the label controls exist before the texts below are assigned.
            InitializeComponent();
            this.labelProductName.Text = "BACnet Config";
            this.labelVersion.Text = string.Format("Version {0}", Assembly.GetExecutingAssembly().GetName().Version);
        }
    }
}
