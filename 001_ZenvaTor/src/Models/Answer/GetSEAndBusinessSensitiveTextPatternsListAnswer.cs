/*
 * Extends the base answer with a list of sensitive text patterns.
 */
using ZenvaTor.Models.Transport;
using System.Collections.Generic;

namespace ZenvaTor.Models.Answer
{
    public class GetSEAndBusinessSensitiveTextPatternsListAnswer : BaseAnswer
    {
        public List<SensitiveTextPattern> SEAndBusinessSensitiveTextPatternsList { get; set; }

        #region Constructors

        public GetSEAndBusinessSensitiveTextPatternsListAnswer()
        {
            // Starting with an empty list lets callers add to it or loop over it without a null
            // check.
            this.SEAndBusinessSensitiveTextPatternsList = new List<SensitiveTextPattern>();
        }
        #endregion
    }
}
