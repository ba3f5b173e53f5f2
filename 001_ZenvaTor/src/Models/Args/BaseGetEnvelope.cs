using System.Collections.Generic;
using ZenvaTor.Models.JSON;

namespace ZenvaTor.Models.Args
{
    /// <summary>
    /// Envelope settings shared by envelope requests; derived types add credentials, endpoint and
    /// recipients.
    /// </summary>
    public class BaseGetEnvelope
    {
        public string CultureID { get; set; }
        public string Subject { get; set; }
        /// <summary>
        /// Both limits are plain ints; no range check is made here.
        /// </summary>
        public int MaximumReplyOpenTime { get; set; }
        public int ReplyExpirationHours { get; set; }
        public bool NotifyWhenRead { get; set; }
        public bool ReplyToAPI { get; set; }
        /// <summary>
        /// Passed through as a single string with no structure imposed here.
        /// </summary>
        public string CallBackParameters { get; set; }

        /// <summary>
        /// List of options concerning reply file upload
        /// </summary>
        public SeReplyOptions ReplyOptions { get; set; }
        /// <summary>
        /// List of authorized extensions for reply file upload
        /// </summary>
        public string[] AuthorizedExtensions { get; set; }
    }
}
