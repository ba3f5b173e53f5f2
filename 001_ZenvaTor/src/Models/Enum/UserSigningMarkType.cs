/*
 * Has no named members; the default value is 0.
 */
namespace ZenvaTor.Models.Enum
{
    public enum UserSigningMarkType
    {
    }
}
