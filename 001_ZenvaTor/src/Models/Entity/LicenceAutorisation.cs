/*
 * Holds a permission value, a 64-bit maximum file size, the MaxMinMsgRetention limit and the time
 * permissions were last updated.
 */
using ZenvaTor.JalvaVex;
using System;

namespace ZenvaTor.Models.Entity
{
    public class LicenceAutorisation
    {
        public SerialTypePermission Permission { get; set; }
        public Int64 MaxFileSize { get; set; }
        public Int32 MaxMinMsgRetention { get; set; }
        /// <summary>
        /// A public field rather than a property, starting at DateTime.MinValue, so a record that
        /// was never updated reads as older than any real date.
        /// </summary>
        public DateTime LastPermissionUpdate = DateTime.MinValue;
    }
}
