using ZenvaTor.Models.Contract;
using System;

namespace ZenvaTor.Models.Args
{
    /// <summary>
    /// Carries the serial but no user or password.
    /// </summary>
    public class IsValidPhishingRequestArgs : IEndPointConfiguration, IEndPointName, IUriBindingConfiguration
    {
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
        public string FinalHTMLBody { get; set; }

        /// <summary>
        /// Sender address, sent with the body it belongs to.
        /// </summary>
        public string From { get; set; }
    }
}
