/*
 * Carries a client endpoint as either a configuration name or a URI, behind
 * IEndPointConfiguration.
 */
using ZenvaTor.Models.Contract;
using System;



namespace ZenvaTor.Models
{
    public class BaseEndpointConfiguration : IEndPointConfiguration
    {
        public string EndPointConfigurationName { get; set; }
        public Uri EndPointUri { get; set; }

        /// <summary>
        /// Sets only the name; EndPointUri stays null unless it is assigned later.
        /// </summary>
        public BaseEndpointConfiguration(string endPointConfigurationName)
        {
            this.EndPointConfigurationName = endPointConfigurationName;
        }

        public BaseEndpointConfiguration(Uri endPointUri)
        {
            this.EndPointUri = endPointUri;
        }
    }
}
