/*
 * Checks that settings typed into the dialog survive a save to the per-user application registry
 * key and a fresh load. It also checks that loading reports failure when the stored port is not an
 * integer.
 */
using System.Windows.Forms;
using Xunit;

namespace TemperatureConvertor.Tests
{
    public class ProxySettingsTests
    {
        [Fact]
        public void ProxySettingsFormOkSavesWhatRememberSettingsKeeps()
        {
            // Every stored value is deleted first, so values left by earlier runs cannot make the
            // load succeed by themselves.
            foreach (string name in Application.UserAppDataRegistry.GetValueNames())
                Application.UserAppDataRegistry.DeleteValue(name);
            using (ProxySettingsForm form = new ProxySettingsForm())
            {
                form.Show();
                form.Controls["serverTextBox"].Text = "proxy.test";
                form.Controls["portTextBox"].Text = "3128";
                form.Controls["userNameTextBox"].Text = "ada";
                form.Controls["passwordTextBox"].Text = "secret";
                form.Controls["domainTextBox"].Text = "lab";
                ((CheckBox)form.Controls["useProxyCheckBox"]).Checked = true;
                ((CheckBox)form.Controls["rememberSettingsCheckBox"]).Checked = true;
                ((Button)form.Controls["okButton"]).PerformClick();
            }

            // The stored password must differ from the typed text, yet LoadSettings still gives
            // back the original below.
            Assert.NotEqual("secret", Application.UserAppDataRegistry.GetValue("Password"));
            // A fresh object rather than Factory.ProxySettings, so every value must come from
            // storage, not memory.
            ProxySettings saved = new ProxySettings();
            Assert.True(saved.LoadSettings());
            Assert.Equal("proxy.test", saved.ProxyServer);
            Assert.Equal(3128, saved.ProxyPort);
            Assert.Equal("ada", saved.UserName);
            Assert.Equal("secret", saved.Password);
            Assert.Equal("lab", saved.Domain);
            Assert.True(saved.UseProxy);
            Assert.True(saved.RememberSettings);
        }

        [Fact]
        public void LoadSettingsFailsWhenTheStoredPortIsNotAnInteger()
        {
            // A stored port that is not an integer makes LoadSettings report false instead of
            // throwing.
            Application.UserAppDataRegistry.SetValue("ProxyPort", "abc");
            Assert.False(new ProxySettings().LoadSettings());
        }
    }
}
