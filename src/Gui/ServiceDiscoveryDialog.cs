using System.Windows.Forms;

namespace Gui
{
    public partial class ServiceDiscoveryDialog : Form
    {
        private string[] _addressList;
        public string selectedAddress = string.Empty;

        /// <summary>
        /// Picking any entry stores its text in selectedAddress and sets DialogResult to OK, which
        /// closes a modal dialog.
        /// </summary>
        public ServiceDiscoveryDialog(string[] addressList)
        {
            InitializeComponent();
            _addressList = addressList;
            lstServiceAddresses.Items.AddRange(_addressList);
        }

        private void lstServiceAddresses_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            selectedAddress = lstServiceAddresses.SelectedItem.ToString();
            DialogResult = DialogResult.OK;
        }
    }
}
