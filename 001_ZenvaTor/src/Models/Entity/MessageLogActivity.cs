/*
 * One activity entry of a message log: remote IP, status, date and a reference string.
 */
using System;

namespace ZenvaTor.Models.Entity
{
    public class MessageLogActivity
    {
        public string RemoteIP { get; set; }
        public LogOpenStatus Status { get; set; }
        public DateTime Date { get; set; }
        public string Reference { get; set; }
    }
}
