/*
 * Marked with the Flags attribute but declares no members, so every combination comes from casts.
 */
namespace ZenvaTor.Models.Enum
{
    [System.Flags]
    public enum ExceptionMonitoringContactFlags
    {
    }
}
