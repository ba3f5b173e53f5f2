/*
 * Extends the base answer with a list of messenging requests, which is null until assigned.
 */
namespace ZenvaTor.Models.Answer
{
    using ZenvaTor.Models.Messenging;
    using System.Collections.Generic;

    public class GetRestoreRequestAnswer : BaseAnswer
    {
        public List<MessengingRequest> MessengingRequests { get; set; }
    }
}
