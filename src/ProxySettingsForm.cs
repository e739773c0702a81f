/*
 * Edits the shared Factory.ProxySettings object in a dialog. The constructor copies each setting
 * into its control. OK checks the port, writes every control back into that same object and saves
 * to storage only when Remember settings is ticked. Cancel changes nothing, since nothing is
 * written before OK.
 */
using System;
using System.Windows.Forms;

namespace TemperatureConvertor
{
    public partial class ProxySettingsForm : Form
    {
        public ProxySettingsForm()
        {
            InitializeComponent();
            ISettings settings = Factory.ProxySettings;
            serverTextBox.Text = settings.ProxyServer;
            portTextBox.Text = settings.ProxyPort.ToString();
            userNameTextBox.Text = settings.UserName;
            passwordTextBox.Text = settings.Password;
            domainTextBox.Text = settings.Domain;
            useProxyCheckBox.Checked = settings.UseProxy;
            rememberSettingsCheckBox.Checked = settings.RememberSettings;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            int port;
            // A port that is not an integer keeps the dialog open and leaves every setting
            // unchanged.
            if (!int.TryParse(portTextBox.Text, out port))
            {
                MessageBox.Show("Please enter a number for the port.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ISettings settings = Factory.ProxySettings;
            settings.ProxyServer = serverTextBox.Text;
            settings.ProxyPort = port;
            settings.UserName = userNameTextBox.Text;
            settings.Password = passwordTextBox.Text;
            settings.Domain = domainTextBox.Text;
            settings.UseProxy = useProxyCheckBox.Checked;
            settings.RememberSettings = rememberSettingsCheckBox.Checked;
            // The settings are already changed in memory when saving fails, so the rest of the
            // program uses them either way.
            if (settings.RememberSettings && !settings.SaveSettings())
                MessageBox.Show("The proxy settings could not be saved.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            DialogResult = DialogResult.OK;
        }
    }
}
