/*
 * Holds proxy connection settings in fields and copies them to and from the registry on request.
 * SaveSettings writes every field. LoadSettings reads them back and fills missing values with
 * empty strings, 0 or false. Each reports failure by returning false rather than throwing.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;
using System.Windows.Forms;

namespace TemperatureConvertor
{
    /// <summary>
    /// Proxy settings kept in the per-user application registry key. The password is stored
    /// encrypted for the current user.
    /// </summary>
    public class ProxySettings : ISettings
    {
        int proxyPort;
        string userName;
        string password;
        string domain;
        string proxyServer;
        bool rememberSettings;
        bool useProxy;

        public int ProxyPort
        {
            get { return proxyPort; }
            set { proxyPort = value; }
        }

        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public string Domain
        {
            get { return domain; }
            set { domain = value; }
        }

        public string ProxyServer
        {
            get { return proxyServer; }
            set { proxyServer = value; }
        }

        public bool UseProxy
        {
            get { return useProxy; }
            set { useProxy = value; }
        }

        public bool RememberSettings
        {
            get { return rememberSettings; }
            set { rememberSettings = value; }
        }

        public bool SaveSettings()
        {
            try{
            Application.UserAppDataRegistry.SetValue("ProxyServer", proxyServer);
            // An int is written as a numeric registry value, so LoadSettings can cast it straight
            // back to int.
            Application.UserAppDataRegistry.SetValue("ProxyPort", proxyPort);
            Application.UserAppDataRegistry.SetValue("UserName", userName);
            // The encrypted bytes can be decrypted only by the same Windows user. A null password
            // makes GetBytes throw, and the method then returns false.
            Application.UserAppDataRegistry.SetValue("Password", ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser));
            Application.UserAppDataRegistry.SetValue("Domain", domain);
            // Booleans are written in text form, so LoadSettings parses them with
            // Convert.ToBoolean rather than casting.
            Application.UserAppDataRegistry.SetValue("UseProxy", useProxy);
            Application.UserAppDataRegistry.SetValue("RememberSettings", rememberSettings);
            return true;
            }
            catch
            {
                // Values written before the failing call stay in the registry, so a save can be
                // left partly done.
                return false;
            }
        }


        public bool LoadSettings()
        {
            try
            {
            proxyServer = (string)Application.UserAppDataRegistry.GetValue("ProxyServer", "");
            proxyPort = (int)Application.UserAppDataRegistry.GetValue("ProxyPort", 0);
            userName = (string)Application.UserAppDataRegistry.GetValue("UserName", "");
            // A password saved before it was encrypted is still a plain string.
            object storedPassword = Application.UserAppDataRegistry.GetValue("Password", "");
            // Unprotect throws for data encrypted under another user account, which lands in the
            // catch and returns false.
            password = storedPassword is byte[] ? Encoding.UTF8.GetString(ProtectedData.Unprotect((byte[])storedPassword, null, DataProtectionScope.CurrentUser)) : (string)storedPassword;
            domain = (string)Application.UserAppDataRegistry.GetValue("Domain", "");
            useProxy = Convert.ToBoolean(Application.UserAppDataRegistry.GetValue("UseProxy", false));
            rememberSettings = Convert.ToBoolean(Application.UserAppDataRegistry.GetValue("RememberSettings", false));
            return true;
            }
            catch (Exception )
            {
             // Fields assigned before the failure keep their new values, and the rest keep their
             // earlier ones.
             return false;
            }
        }
        
    }

}
