/*
 * Summary of a message for a recipient: contact, subject, destination and creation time.
 */
using System;

namespace ZenvaTor.Models.Transport
{
    public class MessageRecipientInfo
    {
        public string ContactInfo { get; set; }
        public string Subject { get; set; }
        public string Destination { get; set; }
        public DateTime CreateOn { get; set; }

    }
}
