using ZenvaTor.Models.Contract;
using ZenvaTor.JalvaVex;
using System.Collections.Generic;

namespace ZenvaTor.Models.JSON
{
    /// <summary>
    /// CC and BCC lists are null until assigned.
    /// </summary>
    public class SignOptions
    {
        /// <summary>
        /// The file upload options
        /// </summary>
        public IMessageReplyOptions UploadFileOptions { get; set; }
        /// <summary>
        /// The signatures restriction profile
        /// </summary>
        public SignatureModeRestriction SignatureRestriction { get; set; }

        public List<Recipient> CCRecipients { get; set; }
        public List<Recipient> BCCRecipients { get; set; }
    }
}
