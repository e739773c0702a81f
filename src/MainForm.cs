/*
 * Runs the main window. The constructor fills both drop-downs with every TemperatureType and
 * starts on Celsius to Fahrenheit. The Convert button parses the typed number, picks a convertor
 * by the source scale and passes it the target scale. The update button reads the shared proxy
 * settings, which are loaded before the form runs, and asks the server in the UpdateServerUrl app
 * setting for the latest version, showing any failure as a message.
 */
using System;
using System.Configuration;
using System.Net;
using System.Windows.Forms;

namespace TemperatureConvertor
{
    public partial class MainForm : Form
    {
        // The convertor of each scale, in the order of TemperatureType.
        internal static readonly ITemperatureConvertor[] Convertors =
        {
            new Kelvin(), new Celsius(), new Fahrenheit(), new Rankine(),
            new Delisle(), new Newton(), new Reaumur(), new Romer()
        };

        public MainForm()
        {
            InitializeComponent();
            foreach (TemperatureType type in Enum.GetValues(typeof(TemperatureType)))
            {
                fromComboBox.Items.Add(type);
                toComboBox.Items.Add(type);
            }
            fromComboBox.SelectedItem = TemperatureType.Celsius;
            toComboBox.SelectedItem = TemperatureType.Fahrenheit;
        }

        private void convertButton_Click(object sender, EventArgs e)
        {
            double value;
            // On failure the old result is blanked, so no stale value stays beside the bad input.
            if (!double.TryParse(valueTextBox.Text, out value))
            {
                resultLabel.Text = "";
                MessageBox.Show("Please enter a number.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The source scale picks the convertor and the target goes in as the argument; for
            // example, Celsius 37 to Kelvin uses Convertors[1] and gives 310.15.
            ITemperatureConvertor convertor = Convertors[(int)fromComboBox.SelectedItem];
            resultLabel.Text = convertor.ConvertTo(value, (TemperatureType)toComboBox.SelectedItem).ToString();
        }

        private void proxySettingsButton_Click(object sender, EventArgs e)
        {
            using (ProxySettingsForm form = new ProxySettingsForm())
                form.ShowDialog(this);
        }

        private void checkUpdatesButton_Click(object sender, EventArgs e)
        {
            try
            {
                // A null proxy is passed when Use proxy is off, and GetProxy itself gives null for
                // an empty server name, as the Factory tests show.
                WebProxy proxy = Factory.ProxySettings.UseProxy ? Factory.GetProxy() : null;
                VersionCheck.ServerInfo info = VersionCheck.GetServerResponse(
                    ConfigurationManager.AppSettings["UpdateServerUrl"], Application.ProductName, proxy);
                // A malformed version string throws here and is reported by the catch; only a
                // strictly newer server version, such as 2.1.0 over 2.0.0, offers the update page.
                if (new Version(info.ServerVersion) > new Version(Application.ProductVersion))
                {
                    if (MessageBox.Show("Version " + info.ServerVersion + " is available. Open the update page?",
                        "Check for updates", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        VersionCheck.ShowWebPage(info.ServerUpdateUrl);
                }
                else
                    MessageBox.Show("The program is up to date.", "Check for updates");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
