using ZenvaTor.Models.Contract;
using System.Collections.Generic;
using ZenvaTor.Models.Transport;
using ZenvaTor.Models.Enum;

namespace ZenvaTor.Models.Args
{
    /// <summary>
    /// Reply settings; NoReply turns replying off whatever the other options are.
    /// </summary>
    public class ReplyMessageOption : IMessageReplyOptions
    {
        /// <summary>
        /// List of Authorized extension for files to attach to reply
        /// </summary>
        public string[] AuthorizedExtensions { get; set; }
        /// <summary>
        /// Whether or not attaching message to reply must editable
        /// </summary>
        public bool NoEditor { get; set; }
        /// <summary>
        /// Files upload mode. <seealso cref="ReplyFileUploadMode"/>
        /// </summary>
        public ReplyFileUploadMode UploadMode { get; set; }
        /// <summary>
        /// If true, does not allow user to reply
        /// </summary>
        public bool NoReply { get; set; }
        /// <summary>
        /// May be null when there are no extra reply messages.
        /// </summary>
        public List<ReplyOptionsMessage> Messages { get; set; }
    }
}
