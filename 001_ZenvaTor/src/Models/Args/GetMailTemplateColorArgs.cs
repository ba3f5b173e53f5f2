using ZenvaTor.Models.Contract;
using System;

namespace ZenvaTor.Models.Args
{
    /// <summary>
    /// The only constructor takes a URI, so EndPointConfigurationName stays null unless assigned
    /// later.
    /// </summary>
    public class GetMailTemplateColorArgs : BaseAuthenticateArgs, IEndPointConfiguration, IEndPointName, IUriBindingConfiguration, IAuthenticationNeeded
    {
        public GetMailTemplateColorArgs(Uri endPoint, Guid serial, Guid apiUser, Guid apiPassword) : base(serial, apiUser, apiPassword)
        {
            EndPointUri = endPoint;
        }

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
    }
}
