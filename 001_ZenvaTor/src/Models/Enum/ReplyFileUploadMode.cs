/*
 * Declares the single member NONE, which has the value 0 and is the default.
 */
namespace ZenvaTor.Models.Enum
{
    public enum ReplyFileUploadMode
    {
        NONE
    }
}
