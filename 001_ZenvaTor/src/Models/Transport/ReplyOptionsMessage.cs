/*
 * Reply message text tagged with the culture ID it is written for.
 */
namespace ZenvaTor.Models.Transport
{
    public class ReplyOptionsMessage
    {
        public string CultureID { get; set; }
        public string Message { get; set; }

        public ReplyOptionsMessage() { }
    }
}
