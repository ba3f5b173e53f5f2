/*
 * Pairs a restore request's tracking Guid with its current status.
 */
using ZenvaTor.Models.Enum;
using System;



namespace ZenvaTor.Models.Transport
{
    public class RestoreRequestTrackingIDStatus
    {
        public RestoreRequestStatus Status { get; set; }
        public Guid TrackingID { get; set; }
    }
}
