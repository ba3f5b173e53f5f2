/*
 * Records one sent message: its recipient and tracking Guid, the UTC send time, the subject, the
 * hashes of its files, a restore request Guid, a creation date and a DelRefID Guid.
 */
using ZenvaTor.JalvaVex;
using System;
using System.Collections.Generic;

namespace ZenvaTor.Models.Messenging
{
    public class MessengingRequest
    {
        public Recipient Recipient { get; set; }
        public Guid TrackingID { get; set; }
        public DateTime SentTimeUTC { get; set; }
        public string MessageSubject { get; set; }
        public List<string> FilesHash { get; set; }
        public Guid RestoreRequestID { get; set; }
        public DateTime CreatedDate { get; set; }
        public Guid DelRefID { get; set; }
    }
}
