/*
 * A notification record ID plus a SID and secret pair held in TwillioNotificationKey.
 */
using System;

namespace ZenvaTor.Models.Transport
{
    public class NotificationParameters
    {
        public Guid NotificationRecordID { get; set; }
        public TwillioNotificationKey twillioNotification { get; set; }
    }

    public class TwillioNotificationKey {
        public string SID { get; set; }
        public string Secret { get; set; }
    }
}
