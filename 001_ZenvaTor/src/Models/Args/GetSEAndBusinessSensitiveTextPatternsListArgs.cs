using ZenvaTor.Models.Contract;
using System;

namespace ZenvaTor.Models.Args
{
    /// <summary>
    /// Only credentials and endpoint, with no request parameters.
    /// </summary>
    public class GetSEAndBusinessSensitiveTextPatternsListArgs : IEndPointConfiguration, IEndPointName, IUriBindingConfiguration, IAuthenticationNeeded
    {

        /// <summary>
        /// Gets or sets the name of the end point configuration name.
        /// </summary>
        /// <value>The name of the end point configuration name.</value>
        public string EndPointConfigurationName { get; set; }

        /// <summary>
        /// Gets or sets the end point URI.
        /// </summary>
        /// <value>The end point URI.</value>
        public Uri EndPointUri { get; set; }

        public Guid Serial { get; set; }
        public Guid ApiUser { get; set; }
        public Guid ApiPassword { get; set; }
    }
}
