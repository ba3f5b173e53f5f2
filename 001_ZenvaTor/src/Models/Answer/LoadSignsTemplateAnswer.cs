namespace ZenvaTor.Models.Answer
{
    using ZenvaTor.JalvaVex;
    using System.Collections.Generic;

    /// <summary>
    /// Represents the result of <see cref="LoadSignTemplate(LoadSignTemplateArgs)"/>
    /// </summary>
    public class LoadSignsTemplateAnswer : BaseAnswer
    {
        /// <summary>
        /// Gets the sign templates.
        /// </summary>
        public List<SignTemplate> Template { get; set; }

        #region Constructors

        /// <summary>
        /// Leaves Template null.
        /// </summary>
        public LoadSignsTemplateAnswer()
        {

        }

        /// <summary>
        /// Copies only Data and Status from the answer; Template is left null.
        /// </summary>
        public LoadSignsTemplateAnswer(ZenvaTor.JalvaVex.Answer answer) : base(answer)
        {

        }
        #endregion
    }
}
