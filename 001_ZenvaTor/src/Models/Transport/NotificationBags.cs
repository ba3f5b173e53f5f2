/*
 * Bundles notification parameters with the contacts to notify on exceptions.
 */
using System.Collections.Generic;



namespace ZenvaTor.Models.Transport
{
    public class NotificationBags
    {
        public NotificationParameters Parameters { get; set; }
        public List<ExceptionNotificationContact> Contacts { get; set; }
    }
}
