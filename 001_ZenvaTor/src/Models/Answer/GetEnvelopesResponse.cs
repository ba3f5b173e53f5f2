namespace ZenvaTor.Models.Answer
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents the result of <see cref="GetMessengings"/>
    /// </summary>
    public class GetEnvelopesResponse
    {
        #region Property

        /// <summary>
        /// gets the messengings of the user.
        /// </summary>
        public List<GetEnveloppeResponse> Answers { get; set; }
        #endregion
    }
}
