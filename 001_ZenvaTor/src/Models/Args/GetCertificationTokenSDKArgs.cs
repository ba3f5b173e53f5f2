/*
 * Arguments for requesting a certification token: credentials, an original hash, a
 * CertificationTokenType and a culture ID, plus one endpoint form. Both public constructors take
 * the same six values and hand them to the private constructor before setting either the URI or
 * the configuration name. Unlike the classes built on BaseAuthenticateArgs, it implements the
 * authentication interface with its own properties.
 */
using ZenvaTor.Models.Contract;
using ZenvaTor.JalvaVex;
using System;

namespace ZenvaTor.Models.Args
{
    public class GetCertificationTokenSDKArgs : IEndPointConfiguration, IEndPointName, IUriBindingConfiguration, IAuthenticationNeeded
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

        /// <summary>
        /// Stored exactly as given; no constructor checks or computes it, so null or empty values
        /// pass through unchanged.
        /// </summary>
        public string OriginalHash { get; set; }
        public Guid Serial { get; set; }
        public Guid ApiUser { get; set; }
        public Guid ApiPassword { get; set; }
        public string CultureID { get; set; }
        public CertificationTokenType TokenType { get; set; }

        public GetCertificationTokenSDKArgs(
            Uri endPoint,
            Guid serial,
            Guid apiUser,
            Guid apiPassword,
            string originalHash,
            CertificationTokenType type,
            string cultureID) : this(serial, apiUser, apiPassword, originalHash, type, cultureID)
        {
            EndPointUri = endPoint;
        }

        public GetCertificationTokenSDKArgs(
            string endPointConfigurationName,
            Guid serial,
            Guid apiUser,
            Guid apiPassword,
            string originalHash,
            CertificationTokenType type,
            string cultureID) : this(serial, apiUser, apiPassword, originalHash, type, cultureID)
        {
            EndPointConfigurationName = endPointConfigurationName;
        }

        /// <summary>
        /// Private, so it is reached only through the two endpoint-specific constructors, and it
        /// sets every property except the endpoint in one place.
        /// </summary>
        private GetCertificationTokenSDKArgs(
            Guid serial,
            Guid apiUser,
            Guid apiPassword,
            string originalHash,
            CertificationTokenType type,
            string cultureID)
        {
            Serial = serial;
            ApiUser = apiUser;
            ApiPassword = apiPassword;
            OriginalHash = originalHash;
            TokenType = type;
            CultureID = cultureID;
        }
    }
}
