/*
 * Groups a certification token Guid with its token type and descriptive metadata.
 */
using ZenvaTor.JalvaVex;
using System;



namespace ZenvaTor.Models.Transport
{
    public class CertificationData
    {
        public  Guid Token { get; set; }
        public  CertificationTokenType Type { get; set; }
        public CertificationMetadata Metadata { get; set; }
    }
}
