/*
 * Holds a version string and an endpoint for an update request, with no credentials. Each public
 * overload sets one endpoint form through the private constructor.
 */
using ZenvaTor.Models.Contract;
using System;

namespace ZenvaTor.Models.Args
{
    public class UpdateSEWDArgs : IEndPointConfiguration
    {
        public string EndPointConfigurationName { get; set; }
        public Uri EndPointUri {
            get; set;
        }
        public string Version { get; set; }
        public UpdateSEWDArgs(Uri endPoint, string version) : this(version) {
            EndPointUri = endPoint; }
        public UpdateSEWDArgs(string endpointConfigurationName, string version) : this(version)
        {
            EndPointConfigurationName = endpointConfigurationName;
        }
        /// <summary>
        /// Stores version without checking it; null or empty passes through.
        /// </summary>
        private UpdateSEWDArgs(string version)
        {
            Version = version;
        }
    }
}
