/*
 * Restore request arguments carrying an XML private key string, plus the credentials and endpoint
 * inherited from BaseAuthenticateArgs. The endpoint constructors run the private credential
 * constructor, which forwards to the base, and then set one endpoint form.
 */
using ZenvaTor.Models.Contract;
using System;

namespace ZenvaTor.Models.Args
{
    public class GetRestoreRequestArgs : BaseAuthenticateArgs, IEndPointConfiguration, IEndPointName, IUriBindingConfiguration
    {
        #region Public Constructors

        public GetRestoreRequestArgs()
        {
        }

        /// <summary>
        /// Private, so credentials are supplied only together with an endpoint, or not at all.
        /// </summary>
        private GetRestoreRequestArgs(Guid serial, Guid apiUser, Guid apiPassword) : base(serial, apiUser, apiPassword)
        {
        }

        public GetRestoreRequestArgs(Uri endPoint, Guid serial, Guid apiUser, Guid apiPassword) : this(serial, apiUser, apiPassword)
        {
            EndPointUri = endPoint;
        }

        public GetRestoreRequestArgs(string endPointConfig, Guid serial, Guid apiUser, Guid apiPassword) : this(serial, apiUser, apiPassword)
        {
            EndPointConfigurationName = endPointConfig;
        }

        #endregion Public Constructors

        /// <summary>
        /// No constructor fills this, so it starts null until assigned.
        /// </summary>
        public string XmlPrivateCOMKey { get; set; }
    }
}
