/*
 * Log request arguments with credentials, a message ID, a tracking ID, a user log serial and one
 * endpoint form. Four public constructors cover each pairing of URI or configuration name, with or
 * without a message ID. All of them go through the private constructor and pass Guid.Empty when no
 * message ID is given. TrackingID and UserLogSerial are never set by a constructor and stay
 * Guid.Empty unless assigned.
 */
using ZenvaTor.Models.Contract;
using System;

namespace ZenvaTor.Models.Args
{
    public class GetLogArgs : IEndPointConfiguration, IEndPointName, IUriBindingConfiguration, IAuthenticationNeeded, ILogRequest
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
        /// Guid.Empty here means the instance was built with one of the overloads that take no
        /// message ID.
        /// </summary>
        public Guid MessageID { get; set; }
        public Guid TrackingID { get; set; }
        /// <summary>
        /// Get only if request log from Securebox only
        /// </summary>
        public Guid UserLogSerial { get; set; }

        /// <summary>
        /// For example, new GetLogArgs(uri, s, u, p) sets MessageID to Guid.Empty and EndPointUri
        /// to uri, and leaves EndPointConfigurationName null.
        /// </summary>
        public GetLogArgs(
            Uri endPoint,
            Guid serial,
            Guid apiUser,
            Guid apiPassword) : this(serial, apiUser, apiPassword, Guid.Empty)
        {
            EndPointUri = endPoint;
        }

        public GetLogArgs(
            Uri endPoint,
            Guid serial,
            Guid apiUser,
            Guid apiPassword,
            Guid messageID) : this(serial, apiUser, apiPassword, messageID)
        {
            EndPointUri = endPoint;
        }

        public GetLogArgs(string endPointConfigurationName,
                            Guid serial,
                            Guid apiUser,
                            Guid apiPassword) : this(serial, apiUser, apiPassword, Guid.Empty)
        {
            EndPointConfigurationName = endPointConfigurationName;
        }

        public GetLogArgs(string endPointConfigurationName,
                            Guid serial,
                            Guid apiUser,
                            Guid apiPassword,
                            Guid messageID) : this(serial, apiUser, apiPassword, messageID)
        {
            EndPointConfigurationName = endPointConfigurationName;
        }

        /// <summary>
        /// Private, so the endpoint is always chosen through one of the public overloads.
        /// </summary>
        private GetLogArgs(
            Guid serial,
            Guid apiUser,
            Guid apiPassword,
            Guid messageID)
        {
            Serial = serial;
            ApiUser = apiUser;
            ApiPassword = apiPassword;
            MessageID = messageID;
        }

    }
}
