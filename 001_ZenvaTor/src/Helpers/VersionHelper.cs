using System;

namespace ZenvaTor.Helpers
{
    /// <summary>
    /// Helper to get version
    /// </summary>
    public static class VersionHelper
    {
        /// <summary>
        /// The current version
        /// </summary>
        private static string _version = null;

        /// <summary>
        /// Let you access the Sdk version
        /// </summary>
        public static string Version
        {
            get
            {
                // Avoid calculating multiple time
                if (_version == null)
                {
                    var version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                    _version = $"{version.Major:D4}.{version.Minor:D2}.{version.Build:D2}{version.Revision}";
                }

                return _version;
            }
        }
    }
}
