using ZenvaTor.Models.Contract;
using System;

namespace ZenvaTor.Models.Args
{
    /// <summary>
    /// Sends the final HTML body along with the credentials and endpoint.
    /// </summary>
    public class CreatePhishingRequestArgs : IEndPointConfiguration, IEndPointName, IUriBindingConfiguration, IAuthenticationNeeded
    {
        public Guid ApiPassword { get; set; }

        public Guid ApiUser { get; set; }

        /// <summary>
        /// Gets or sets the name of the endpoint configuration name.
        /// </summary>
        /// <value>The name of the endpoint configuration name.</value>
        public string EndPointConfigurationName { get; set; }

        /// <summary>
        /// Gets or sets the endpoint URI.
        /// </summary>
        /// <value>The endpoint URI.</value>
        public Uri EndPointUri { get; set; }

        public Guid Serial { get; set; }
        /// <summary>
        /// The whole rendered body travels as one string.
        /// </summary>
        public string FinalHTMLBody { get; set; }
    }
}
