/*
 * Three Guids (user key, API key and serial) grouped for a handshake.
 */
using System;


namespace ZenvaTor.Models.Transport
{
    public class HandShakeLicence
    {
        public Guid UserKey {get;set;}
        public Guid ApiKey { get; set; }
        public Guid Serial { get; set; }
    }
}
