/*
 * The reply to a named-pipe signing request: zone definitions as JSON, the certified PDF in
 * Base64, a sign-and-send flag and the user's signing marks.
 */
using ZenvaTor.Models.Transport;
using System.Collections.Generic;

namespace ZenvaTor.Models.JSON
{
    public class SignNamedPipeReturnObj
    {
        public string JSONZoneDef { get; set; }
        public string Base64CertifiedPDF { get; set; }
        public bool IsSignAndSend { get; set; }
        public List<UserSigningMark> SigningMarks { get; set; }
    }
}
