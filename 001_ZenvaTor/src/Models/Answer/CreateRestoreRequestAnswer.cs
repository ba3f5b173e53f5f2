/*
 * Adds no members, so only the inherited status and data are returned.
 */
namespace ZenvaTor.Models.Answer
{
    public class CreateRestoreRequestAnswer : BaseAnswer
    {
    }
}
