namespace ZenvaTor.Models.Answer
{
    using ZenvaTor.JalvaVex;
    using System;

    /// <summary>
    /// Represents the result of <see cref="GetEnvelope(GetEnvelopeArgs)"/>
    /// </summary>
    public class GetEnveloppeResponse
    {
        #region Properties
        /// <summary>
        /// Gets the base url to access active or archived evenlopes.
        /// </summary>
        public Uri Url { get; set; }

        /// <summary>
        /// Gets the status code of the request.
        /// </summary>
        public int StatusCode { get; set; }


        /// <summary>
        /// Gets the status of id, use <see cref="StatusCode"/>
        /// </summary>
        public string Data { get; set; }

        /// <summary>
        /// Gets the repe id of the message. This is a resource id used to perform messaging operation on an envelope.
        /// </summary>
        public Guid RepID { get; set; }


        /// <summary>
        /// required for proxy reply sign type 33 or 42
        /// </summary>
        public Recipient Recipient { get; set; }
        #endregion
    }
}
