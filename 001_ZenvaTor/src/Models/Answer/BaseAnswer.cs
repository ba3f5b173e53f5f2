namespace ZenvaTor.Models.Answer
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents the basic answer of all operation.
    /// </summary>
    [Serializable]
    public class BaseAnswer
    {
        #region Constructors

        #region Ctr
        /// <summary>
        /// Parameterless constructor needed for XML serialization.
        /// </summary>
        public BaseAnswer()
        {
        }
        #endregion

        #region Ctr (answer) copy
        /// <summary>
        /// Initializes the current object with the informations of the received answer.
        /// </summary>
        /// <param name="answer"></param>
        public BaseAnswer(ZenvaTor.JalvaVex.Answer answer)
        {
            // A null answer throws NullReferenceException; only Data and Status are copied.
            this.Data = answer.Data;
            this.Status = answer.Status;
        }
        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// gets the data received for the operation
        /// </summary>
        [XmlElement]
        public string Data { get; set; }

        /// <summary>
        /// gets the status code associated with the operation
        /// </summary>
        [XmlElement]
        public int Status { get; set; }

        #endregion
    }
}
