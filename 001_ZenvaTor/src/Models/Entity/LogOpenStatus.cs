/*
 * Declares no members, so its only value without a cast is 0.
 */
namespace ZenvaTor.Models.Entity
{
    public enum LogOpenStatus
    {
    }
}
