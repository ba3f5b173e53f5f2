using ZenvaTor.Models.Contract;
using System;

namespace ZenvaTor.Models.Args
{
    /// <summary>
    /// Email is checked against the licence along with the credentials.
    /// </summary>
    public class IsLicenceIsValidArgs : BaseAuthenticateArgs, IEndPointConfiguration, IEndPointName, IUriBindingConfiguration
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

        public string Email { get; set; }
  
        /// <summary>
        /// URI form; the configuration name stays null.
        /// </summary>
        public IsLicenceIsValidArgs(
              Uri endPoint,
              Guid serial,
              Guid apiUser,
              Guid apiPassword,
              string email)
            : this(serial, apiUser, apiPassword, email)
        {
            EndPointUri = endPoint;
        }

        /// <summary>
        /// Named-configuration form; the URI stays null.
        /// </summary>
        public IsLicenceIsValidArgs(
            string endPointConfigName,
            Guid serial,
            Guid apiUser,
            Guid apiPassword,
            string email)
            : this(serial, apiUser, apiPassword, email)
        {
            EndPointConfigurationName = endPointConfigName;
        }

        /// <summary>
        /// Private: credentials go through the base constructor, and only Email is set here.
        /// </summary>
        private IsLicenceIsValidArgs(
            Guid serial,
            Guid apiUser,
            Guid apiPassword, string email)
            : base(serial, apiUser, apiPassword)
        {
            Email = email;
        }

        /// <summary>
        /// Parameterless, for callers that use the property setters.
        /// </summary>
        public IsLicenceIsValidArgs() { }
    }
}
