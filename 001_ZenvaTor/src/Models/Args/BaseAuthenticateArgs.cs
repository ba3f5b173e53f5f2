/*
 * Carries the serial, API user and API password GUIDs that authenticated calls need, on top of the
 * endpoint properties inherited from BaseEndPointConfiguration. The two endpoint constructors
 * first run the credential constructor, then set either the configuration name or the URI, and
 * leave the other one at its default.
 */
using ZenvaTor.Models.Contract;
using System;

namespace ZenvaTor.Models.Args
{
    public class BaseAuthenticateArgs : BaseEndPointConfiguration, IAuthenticationNeeded
    {

        public BaseAuthenticateArgs(Guid serial, Guid apiUser, Guid apiPassword)
        {
            Serial = serial;
            ApiUser = apiUser;
            ApiPassword = apiPassword;
        }

        public BaseAuthenticateArgs(string endPointConfigurationName, Guid serial, Guid apiUser, Guid apiPassword) : this(serial, apiUser, apiPassword)
        {
            EndPointConfigurationName = endPointConfigurationName;
        }

        public BaseAuthenticateArgs(Uri endPointUri, Guid serial, Guid apiUser, Guid apiPassword) : this(serial, apiUser, apiPassword)
        {
            EndPointUri = endPointUri;
        }

        /// <summary>
        /// Leaves all three GUIDs as Guid.Empty, for callers that fill the properties afterwards.
        /// </summary>
        public BaseAuthenticateArgs()
        {
        }

        #region IAuthenticationNeeded Members

        public Guid ApiPassword { get; set; }

        public Guid ApiUser { get; set; }

        public Guid Serial { get; set; }

        #endregion IAuthenticationNeeded Members
    }
}
