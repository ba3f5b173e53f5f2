/*
 * Three reply flags (NoEditor, Password, NoSign), each false until set.
 */
namespace ZenvaTor.Models.JSON
{
    public class SeReplyOptions
    {
        public bool NoEditor { get; set; }
        public bool Password { get; set; }
        public bool NoSign { get; set; }
    }
}
