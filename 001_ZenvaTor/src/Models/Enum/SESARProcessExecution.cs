/*
 * Declares no members, so values other than 0 come only from casts.
 */
namespace ZenvaTor.Models.Enum
{
    public enum SESARProcessExecution
    {
    }
}
