using ZenvaTor.Models.Transport;
using System.Collections.Generic;

namespace ZenvaTor.Models.JSON
{
    /// <summary>
    /// Resources passed to the signing action; both certification data properties may be null.
    /// </summary>
    public class SigningResources
    {
        /// <summary>
        /// Gets or sets the certification data (certified PDF signed with a PKI)
        /// </summary>
        public CertificationData CertifyDocumentData { get; set; }
        /// <summary>
        /// Gets or sets the certification data (certified PDF signed with a PKI)
        /// </summary>
        public CertificationData SignDocumentBeforeSendData { get; set; }

        /// <summary>
		/// Gets or sets the resources user signing marks data
		/// </summary>
		public List<UserSigningMark> UserSigningMarks { get; set; }

        /// <summary>
		/// Gets or sets the user licence ID
		/// </summary>
		public int UserLicence { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the certificate is signature and sent
        /// </summary>
        public bool IsSignAndSend { get; set; }
    }
}
