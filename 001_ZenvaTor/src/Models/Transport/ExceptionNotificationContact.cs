/*
 * Pairs a recipient with flags choosing how exception notifications reach that recipient.
 */
using ZenvaTor.Models.Enum;
using ZenvaTor.JalvaVex;



namespace ZenvaTor.Models.Transport
{
    public class ExceptionNotificationContact
    {
        public Recipient Recipient { get; set; }
        public ExceptionMonitoringContactFlags NotificationMode { get; set; }
    }
}
