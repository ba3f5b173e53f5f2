/*
 * A Recipient extended with a tracking Guid.
 */
using ZenvaTor.JalvaVex;
using System;

namespace ZenvaTor.Models.Entity
{
    public class TrackingRecipient : Recipient
    {
        public Guid TrackingID { get; set; }
    }
}
