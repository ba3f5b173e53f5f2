/*
 * Holds the endpoint and API credentials for a serial info request. Each public constructor sets
 * one form of endpoint, either the Uri or the configuration name, and leaves the other null, after
 * the private constructor has stored the serial, user and password.
 */
namespace ZenvaTor.Models.Args
{
    using ZenvaTor.Models.Contract;
    using System;

    public class GetSerialInfoArgs : IEndPointConfiguration, IEndPointName, IUriBindingConfiguration, IAuthenticationNeeded
    {
        public GetSerialInfoArgs(Uri endPoint, Guid serial, Guid apiUser, Guid apiPassword) : this(serial, apiUser, apiPassword)
        {
            this.EndPointUri = endPoint;
        }

        public GetSerialInfoArgs(string endPointConfigurationName, Guid serial, Guid apiUser, Guid apiPassword) : this(serial, apiUser, apiPassword)
        {
            this.EndPointConfigurationName = endPointConfigurationName;
        }

        /// <summary>
        /// Shared by both public constructors, so the three credential assignments live in one
        /// place.
        /// </summary>
        private GetSerialInfoArgs(Guid serial, Guid apiUser, Guid apiPassword)
        {
            this.Serial = serial;
            this.ApiUser = apiUser;
            this.ApiPassword = apiPassword;
        }
        #region Explicit implementation

        public Guid ApiPassword { get; set; }

        public Guid ApiUser { get; set; }

        public string EndPointConfigurationName { get; set; }

        public Uri EndPointUri { get; set; }

        public Guid Serial { get; set; }
        #endregion
    }
}
