/*
 * Declares proxy address, credentials and two flags, plus save and load calls that each report
 * success.
 */
namespace TemperatureConvertor
{
    public interface ISettings
    {
        string ProxyServer { get; set; }
        int ProxyPort { get; set; }
        string UserName { get; set; }
        string Password { get; set; }
        string Domain { get; set; }
        bool UseProxy { get; set; }
        bool RememberSettings { get; set; }
        bool SaveSettings();
        bool LoadSettings();
    }
}
