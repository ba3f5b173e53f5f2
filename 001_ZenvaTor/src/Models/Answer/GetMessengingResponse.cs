namespace ZenvaTor.Models.Answer
{
    using ZenvaTor.JalvaVex;
    using System.Collections.Generic;

    /// <summary>
    /// Represents the result of <see cref="GetMessageInfo(GetSerialInfoArgs)"/>
    /// </summary>
    public class GetMessengingResponse : ZenvaTor.JalvaVex.Answer
    {
        #region Properties
        /// <summary>
        /// Gets the list of the messengings.
        /// </summary>
        public List<SEMessenging> Messengings { get; set; }
        #endregion
    }
}
