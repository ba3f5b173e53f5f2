/*
 * A validity flag together with callback data: a URL, its parameters, a Base64 key and IV, and the
 * reply and from addresses as JSON strings.
 */
namespace ZenvaTor.Models.Transport
{
    public class SEMSConfirmation
    {
        public bool IsValid { get; set; }
        public string CallBackURL { get; set; }
        public string CallBackParameters { get; set; }
        public string B64CallBackKey { get; set; }
        public string B64CallBackIv { get; set; }
        public string JsonReplyAddress { get; set; }
        public string JsonFromAddress { get; set; }
    }
}
