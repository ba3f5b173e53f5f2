namespace ZenvaTor.Models.Answer
{
    using ZenvaTor.Models.Entity;

    /// <summary>
    /// Represents the result of <see cref="GetLog(GetLogArgs)"/>
    /// </summary>
    public class GetLogResponse : BaseAnswer
    {

        /// <summary>
        /// Gets the log requested.
        /// </summary>
        public MessageLog Log { get; set; }
    }
}
