using System;
using System.Windows.Forms;

namespace TemperatureConvertor
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Factory.ProxySettings.LoadSettings();
            Application.Run(new MainForm());
        }
    }
}
