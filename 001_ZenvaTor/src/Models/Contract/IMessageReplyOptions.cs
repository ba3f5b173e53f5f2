/*
 * Sets how a reply may be made: allowed extensions, editor and reply switches, the upload mode and
 * a list of reply option messages.
 */
using System.Collections.Generic;
using ZenvaTor.Models.Enum;
using ZenvaTor.Models.Transport;

namespace ZenvaTor.Models.Contract
{
    public interface IMessageReplyOptions
    {
        string[] AuthorizedExtensions { get; set; }
        bool NoEditor { get; set; }
        bool NoReply { get; set; }
        ReplyFileUploadMode UploadMode { get; set; }
        List<ReplyOptionsMessage> Messages { get; set; }
    }
}
