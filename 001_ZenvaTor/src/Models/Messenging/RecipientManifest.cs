/*
 * One recipient in a manifest: email, phone, a tracking ID kept as a string, the date sent and a
 * DelRef string.
 */
using System;

namespace ZenvaTor.Models.Messenging
{
    public class RecipientManifest
    {
        public string Email { get; set; }
        public string Phone { get; set; }
        public string TrackingID { get; set; }
        public DateTime DateSent { get; set; }
        public string DelRef { get; set; }
    }
}
