/*
 * Extends the base answer with a list of resend signature manifest requests, which is null until
 * assigned.
 */
namespace ZenvaTor.Models.Answer
{
    using ZenvaTor.Models.Messenging;
    using System.Collections.Generic;

    public class GetResendSignatureRequestAnswer : BaseAnswer
    {
        public List<ResendSignatureManifestRequest> ResendSignatureManifestRequests { get; set; }
    }
}
