/*
 * A user's signing mark: its type and a Base64-encoded image.
 */
namespace ZenvaTor.Models.Transport
{
    public class UserSigningMark
    {
        public Models.Enum.UserSigningMarkType Type { get; set; }
        public string ImageB64 { get; set; }
    }
}
