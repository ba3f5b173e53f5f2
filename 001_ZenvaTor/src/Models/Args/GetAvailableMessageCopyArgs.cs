/*
 * Holds the serial, API credentials and endpoint for a message-copy request. The class is marked
 * obsolete, so any reference to it draws a compiler warning carrying the text "no more supported".
 * Both public constructors fill the shared fields through the private one and then set one
 * endpoint form.
 */
using ZenvaTor.Models.Contract;
using System;

namespace ZenvaTor.Models.Args
{
    [Obsolete("no more supported")]
    public class GetAvailableMessageCopyArgs : IEndPointConfiguration, IAuthenticationNeeded
    {
        public System.Guid ApiPassword { get; set; }

        public System.Guid ApiUser { get; set; }

        public string EndPointConfigurationName { get; set; }

        public System.Uri EndPointUri { get; set; }

        public System.Guid Serial { get; set; }
        public GetAvailableMessageCopyArgs(System.Uri endPointUri, System.Guid serial, System.Guid apiUser, System.Guid apiPassword) : this(serial, apiUser,apiPassword) {
            EndPointUri = endPointUri;
        }
        public GetAvailableMessageCopyArgs(string endPointConfiguration, System.Guid serial, System.Guid apiUser, System.Guid apiPassword) : this(serial, apiUser, apiPassword)
        {
            EndPointConfigurationName = endPointConfiguration;
        }
        /// <summary>
        /// Private helper for the shared fields; whichever public overload is used, the endpoint
        /// form it does not set remains null.
        /// </summary>
        private GetAvailableMessageCopyArgs(System.Guid serial, System.Guid apiUser, System.Guid apiPassword) { 
            Serial = serial;
            ApiPassword = apiPassword;
            ApiUser = apiUser;
        }
    }
}
