using System.Configuration;

namespace ZenvaTor.Helpers
{
    /// <summary>
    /// Values read from the application configuration file.
    /// </summary>
    public static class SettingsHelper
    {
        /// <summary>
        /// The SEMS endpoint URI, from the appSettings key "SEMSEndPoint".
        /// </summary>
        public static string SEMSEndPoint
        {
            get
            {
                return ConfigurationManager.AppSettings["SEMSEndPoint"];
            }
        }
    }
}
