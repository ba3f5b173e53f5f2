namespace ZenvaTor.Models.Answer
{
    using ZenvaTor.Models.Transport;
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents the result of <see cref="GetMessage(GetMessageArgs)"/>
    /// </summary>
    [Serializable]
    public class GetMessageResponse : BaseAnswer
    {
        #region Properties

        /// <summary>
        /// gets the message subject
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// gets the messaage body
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// gets the message creation date.
        /// </summary>
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// gets the file meta data on the server
        /// </summary>
        public SecureFiles FilesMetaData { get; set; }

        /// <summary>
        /// gets the expiration date of the message.
        /// </summary>
        public DateTime ExpireOn { get; set; }

        /// <summary>
        /// gets the remaining number of times the recipient can open the message.
        /// </summary>
        public int RemainingOpenTime { get; set; }

        /// <summary>
        /// gets the extend message token necessary to extend the validaton period of the message.
        /// </summary>
        [Obsolete("Do not use")]
        public Guid? ExtendMessageToken { get; set; }

        /// <summary>
        /// gets the messaage id
        /// </summary>
        public Guid MessageId { get; set; }

        /// <summary>
        /// Gets the value indicating wether the message contains signature files and this sdk version support signature.
        /// <para>An exception is thrown if the value is true and the sdk does not provide signature support.</para>
        /// If you want to open the message anyway, you should call <see cref="GetMessageArgs.AllowUnkownSigingFormat"/>
        /// and a proper debug statement should be placed in the event handler of the operation. <para><seealso cref="DebugEvent"/></para>
        /// </summary>
        public bool ContainsFinalVersionSignedFiles { get; set; }


        /// <summary>
        /// gets the users back parameters
        /// </summary>
        public string CallBackParameters { get; set; }

        /// <summary>
        /// gets the list of the VARNAME that has been used to save the users call back values.-
        /// </summary>
        public string CallBackParametersKeys { get; set; }

        /// <summary>
        /// Gets the repe id associated with this recipient, it is used against different service. This field is empty for non business customer.
        /// </summary>
        public Guid RepID { get; set; }

        /// <summary>
        /// Gets the original recipient info defined by the user who created the sign request.
        /// </summary>
        public MessageRecipientInfo OriginalRecipientInfo { get; set; }


        /// <summary>
        /// gets the value inidicating wether the message contains signature file
        /// </summary>
        public bool ContainsSignsFiles { get; set; }

        /// <summary>
        /// gets the current signingInfo
        /// </summary>
        public ManifestRecipient SignCurrentRecipient { get; set; }

        /// <summary>
        /// gets the recipient list
        /// </summary>
        public List<ManifestRecipientReturn> SignRecipientsList { get; set; }
        #endregion
    }
}
