/*
 * Serializable log record for one message: open status, dates, sender, recipient, subject, type,
 * tracking ID and lists of file and activity entries. NbFiles and NbActivities are computed from
 * those lists on every read. The five-argument constructor fills only the two dates, recipient,
 * subject and status; the other properties keep their defaults.
 */
using System;
using System.Collections.Generic;
using ZenvaTor.Models.Enum;

namespace ZenvaTor.Models.Entity
{

    [Serializable]
    public class MessageLog
    {
        public LogOpenStatus OpenStatus { get; set; }
        public DateTime CreatedDate { get; set; }
        public int OpenTime { get; set; }
        public string Recipient { get; set; }
        public string FromEmailAddress { get; set; }
        public string Subject { get; set; }
        public MessageType MsgType { get; set; }        
        public DateTime LastUpdate { get; set; }
        public Guid TrackingId { get; set; }
        /// <summary>
        /// Returns 0 instead of throwing when LogFiles is null, for example on a freshly
        /// constructed log.
        /// </summary>
        public int NbFiles { get { return (LogFiles == null ? 0 : LogFiles.Count); } }
        public int NbActivities { get { return (Activities == null ? 0 : Activities.Count); } }
        public List<MessageLogFile> LogFiles { get; set; }
        public List<MessageLogActivity> Activities { get; set; }
        public bool IsSignProcessCompleted { get; set; } = false;
        public bool IsContainsSignsFiles { get; set; } = false;

        public MessageLog() { }

        public MessageLog(DateTime createDate, DateTime lastUpdate, string recipient, string subject, LogOpenStatus status)
        {
            CreatedDate = createDate;
            LastUpdate = lastUpdate;
            Recipient = recipient;
            Subject = subject;
            OpenStatus = status;
        }
    }
}
