/*
 * Request for marking a resend-signature manifest as executed; credentials and endpoint properties
 * come from BaseAuthenticateArgs. A public parameterless constructor allows empty construction
 * with properties set afterwards. The other two overloads set credentials plus one endpoint form.
 */
using ZenvaTor.Models.Contract;

namespace ZenvaTor.Models.Args
{
    public class SetResendSignatureAsExecutedRequestArgs : BaseAuthenticateArgs, IEndPointConfiguration
    {
        /// <summary>
        /// Not set by any constructor; callers assign it separately, as they do
        /// ResendSignatureManifest.
        /// </summary>
        public string XmlPrivateCOMKey { get;  set; }

        /// <summary>
        /// Le resend request
        /// </summary>
        public ZenvaTor.Models.Messenging.ResendSignatureManifestRequest ResendSignatureManifest { get; set; }
        /// <summary>
        /// Leaves Serial, ApiUser, ApiPassword and both endpoint fields at their defaults.
        /// </summary>
        public SetResendSignatureAsExecutedRequestArgs() { }
        private SetResendSignatureAsExecutedRequestArgs(System.Guid serial, System.Guid apiUser, System.Guid apiPassword)
        {
            Serial = serial;
            ApiUser = apiUser;
            ApiPassword = apiPassword;
        }
        public SetResendSignatureAsExecutedRequestArgs(System.Uri endPoint, System.Guid serial, System.Guid apiUser, System.Guid apiPassword) : this(serial, apiUser, apiPassword)
        {
            EndPointUri = endPoint;
        }
        public SetResendSignatureAsExecutedRequestArgs(string endPointConfig, System.Guid serial, System.Guid apiUser, System.Guid apiPassword) : this(serial, apiUser, apiPassword)
        {
            EndPointConfigurationName = endPointConfig;
        }
    }
}
