/*
 * Licence credentials: a serial, an API user and an API password, each a Guid.
 */
using System;

namespace ZenvaTor.Models.Entity
{
    public class BaseLicence
    {
        public Guid Serial { get; set; }
        public Guid APIUser { get; set; }
        public Guid APIPassword { get; set; }
    }
}
