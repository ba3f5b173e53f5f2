/*
 * Resend-signature request arguments with an XML private key string, plus the credentials and
 * endpoint inherited from BaseAuthenticateArgs. The endpoint constructors pass through the private
 * credential constructor to the base and then set one endpoint form.
 */
using ZenvaTor.Models.Contract;
using System;

namespace ZenvaTor.Models.Args
{
    public class GetSESARResendSignatureRequestArgs : BaseAuthenticateArgs, IEndPointConfiguration, IEndPointName, IUriBindingConfiguration
    {
        #region Public Constructors

        public GetSESARResendSignatureRequestArgs()
        {
        }

        /// <summary>
        /// Private, so credentials come either with an endpoint or not at all.
        /// </summary>
        private GetSESARResendSignatureRequestArgs(Guid serial, Guid apiUser, Guid apiPassword) : base(serial, apiUser, apiPassword)
        {
        }

        public GetSESARResendSignatureRequestArgs(Uri endPoint, Guid serial, Guid apiUser, Guid apiPassword) : this(serial, apiUser, apiPassword)
        {
            EndPointUri = endPoint;
        }

        public GetSESARResendSignatureRequestArgs(string endPointConfig, Guid serial, Guid apiUser, Guid apiPassword) : this(serial, apiUser, apiPassword)
        {
            EndPointConfigurationName = endPointConfig;
        }

        #endregion Public Constructors

        /// <summary>
        /// No constructor sets this, so it remains null until a caller assigns it.
        /// </summary>
        public string XmlPrivateCOMKey { get; set; }
    }
}
