using System.Configuration;

namespace ZenvaTor.Helpers
{
    /// <summary>
    /// Values read from the application configuration file.
    /// </summary>
    public static class SettingsHelper
    {
        /// <summary>
        /// The SEMS endpoint URI, from the appSettings key "SEMSEndPoint" of the application's
        /// configuration file. The file is opened directly: under Mono, the first HTML encoding
        /// hands ConfigurationManager.AppSettings over to the web configuration.
        /// </summary>
        public static string SEMSEndPoint
        {
            get
            {
                return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["SEMSEndPoint"]?.Value;
            }
        }
    }
}
