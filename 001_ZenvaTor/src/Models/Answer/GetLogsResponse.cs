using ZenvaTor.Models.Entity;
using System.Collections.Generic;

namespace ZenvaTor.Models.Answer
{
    /// <summary>
    /// Null unless filled by the caller.
    /// </summary>
    public class GetLogsResponse : BaseAnswer
    {


        /// <summary>
        /// Gets the logs requested.
        /// </summary>
        public List<MessageLog> Logs { get; set; }
    }
}
