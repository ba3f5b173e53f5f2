using ZenvaTor.Models.Contract;
using ZenvaTor.Models.Entity;
using System;
using System.Collections.Generic;

namespace ZenvaTor.Models.Args
{
    /// <summary>
    /// Besides the property setters, credentials arrive through the URI or configuration-name
    /// constructors.
    /// </summary>
    public class ImportUsersArgs : IEndPointConfiguration, IEndPointName, IUriBindingConfiguration, IAuthenticationNeeded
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
        public Guid ApiUser { get; set; }
        public Guid ApiPassword { get; set; }
        /// <summary>
        /// No constructor sets it, so it stays null until the caller fills it.
        /// </summary>
        public List<ImportContact> UserList { get; set; }

        #region Public Constructors

        /// <summary>
        /// Leaves everything unset, for callers that use the property setters.
        /// </summary>
        public ImportUsersArgs()
        {
        }

        /// <summary>
        /// Private so that credentials always come with an endpoint form.
        /// </summary>
        private ImportUsersArgs(Guid serial, Guid user, Guid psw)
        {
            Serial = serial;
            ApiUser = user;
            ApiPassword = psw;
        }

        /// <summary>
        /// URI endpoint; the configuration name stays null.
        /// </summary>
        public ImportUsersArgs(Uri endPointUri, Guid serial, Guid user, Guid psw) : this(serial, user, psw)
        {
            EndPointUri = endPointUri;
        }

        /// <summary>
        /// Named configuration; the URI stays null.
        /// </summary>
        public ImportUsersArgs(string endpointConfigName, Guid serial, Guid user, Guid psw) : this(serial, user, psw)
        {
            EndPointConfigurationName = endpointConfigName;
        }


        #endregion Public Constructors
    }
}
