using ZenvaTor.Models.Enum;
using System;

namespace ZenvaTor.Models.Messenging
{
    /// <summary>
    /// Represent a request to resend a manifest to the current recipient
    /// </summary>
    public class ResendSignatureManifestRequest
    {
        /// <summary>
        /// Identifier of the manifest that should be resent
        /// </summary>
        public Guid ManifestID { get; set; }

        /// <summary>
        /// Identifier of this resend request, to be provide to the JalvaVex API to notify the final signature result
        /// </summary>
        public Guid MessengingSignResendID { get; set; }

        /// <summary>
        /// Tracking ID of the recipient who made the request
        /// </summary>
        public Guid TrackingID { get; set; }

        /// <summary>
        /// Password (AES encrypted) that must be provided to the Internet Unlock API to generate a decode keys to open the manifest to resend
        /// </summary>
        public string CryptedPassword { get; set; }

        /// <summary>
        /// Date on which the request to resend was made
        /// </summary>
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Last status of the request
        /// </summary>
        public MessengingSignResendStatus Status { get; set; }

        /// <summary>
        /// A description that specifies the failure if Status = ReSent_Failure
        /// </summary>
        public string StatusReason { get; set; } 
    }
}
