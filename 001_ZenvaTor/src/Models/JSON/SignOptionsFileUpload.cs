using ZenvaTor.Models.Contract;
using ZenvaTor.Models.Enum;
using ZenvaTor.Models.Transport;
using System.Collections.Generic;

namespace ZenvaTor.Models.JSON
{
    /// <summary>
	/// File upload options used by the signature manifest reply composer
	/// </summary>
    public class SignOptionsFileUpload : IMessageReplyOptions
    {
        /// <summary>
        /// Gets or sets the upload interface mode
        /// </summary>
        public ReplyFileUploadMode UploadMode { get; set; }

        /// <summary>
        /// Gets or sets the accepted files extensions.
		/// Example: [".PDF", ".DOCX", ".XLS"]
        /// </summary>
        public string[] AuthorizedExtensions { get; set; }

        /// <summary>
        /// Gets or sets a list of customized messages to display on the upload interface depending on its upload mode
        /// </summary>
        public List<ReplyOptionsMessage> Messages { get; set; }

        /// <summary>
        /// Do not load the editor screen content before signing action
        /// </summary>
        public bool NoEditor { get; set; }

        /// <summary>
        /// Indicates that the upload interface should disable the reply button
        /// </summary>
        public bool NoReply { get; set; }
    }
}
