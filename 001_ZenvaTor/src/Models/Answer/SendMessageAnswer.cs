namespace ZenvaTor.Models.Answer
{
    using ZenvaTor.Models.Transport;
    using ZenvaTor.JalvaVex;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Represents the result of <see cref="IJalvaVex.Send(Models.Args.SendArgs)"/>
    /// </summary>
    public class SendMessageAnswer : ZenvaTor.JalvaVex.Answer
    {
        /// <summary>
        /// gets the message id
        /// </summary>
        public string Guid { get; set; }

        /// <summary>
        /// gets the messageID
        /// </summary>
        public string MsgID { get; set; }

        /// <summary>
        /// gets the new metada of the file after conversion.
        /// </summary>
        public List<Models.Transport.FileMetaDataReference> FilesReference { get; set; }


        /// <summary>
        /// gets the payment reference if any
        /// </summary>
        public Guid DeleteRef { get; set; }


        /// <summary>
        /// gets the tracking reference if any
        /// </summary>
        public Guid TrackingID { get; set; }

        /// <summary>
        /// Gets the IV
        /// </summary>
        public string IV { get; set; }

        /// <summary>
        /// Gets the ActionPost
        /// </summary>
        public string ActionPost { get; set; }

        /// <summary>
        /// Gets the Url
        /// </summary>
        public string URL { get; set; }

        /// <summary>
        /// Gets the Message with changed field, depending of send mode
        /// </summary>
        public string HtmlMsg { get; set; }

        /// <summary>
        /// Gets the ReplyMode
        /// value : -1 : No reply, 1 : Set Rectangle on page
        /// </summary>
        public string ReplyEmail { get; set; }

        /// <summary>
        /// Gets the SaltPassword
        /// </summary>
        public string SaltPassword { get; set; }

        /// <summary>
        /// Gets the SaltDigit
        /// </summary>
        public string SaltDigit { get; set; }

        /// <summary>
        /// Gets the Part2
        /// </summary>
        public Guid Part2 { get; set; }

        /// <summary>
        /// Gets the FollowState Protocol
        /// </summary>
        public string FollowState { get; set; }

        /// <summary>
        /// Gets the DefaultOpeningCode
        /// </summary>
        public string DefaultOpeningCode { get; set; }

        /// <summary>
        /// Gets the Message used as body email. This value is set if <see cref="MutliRecipientArgs.UseAttachmentOnlyBody"/> is true.
        /// </summary>
        public string AttachmentsOnlyBody { get; set; }

        #region Constructors

        // This constructors is used for deserialisation.
        public SendMessageAnswer()
        {

        }

        /// <summary>
        /// Creates a new instance of  <see cref="SendMessageAnswer"/>
        /// </summary>
        /// <param name="wsAnswer"></param>
        /// <param name="transformMail"></param>
        public SendMessageAnswer(ZenvaTor.JalvaVex.SendMessageAnswer wsAnswer, SEMail transformMail)
        {
            // The message id is stored in Guid; MsgID is left null by this constructor.
            this.Guid = wsAnswer.MSGID;
            this.IV = wsAnswer.IV;
            this.ActionPost = wsAnswer.ActionPost;
            // The body comes from the transformed mail, not from the service answer; a null
            // transformMail throws.
            this.HtmlMsg = transformMail.Body;
            this.ReplyEmail = wsAnswer.ReplyEmail;
            // TryParse sets result to Guid.Empty when parsing fails, so a null or malformed Part2
            // gives Guid.Empty instead of an exception.
            Guid result = System.Guid.Empty;
            System.Guid.TryParse(wsAnswer.Part2, out result);
            this.Part2 = result;
            this.FollowState = wsAnswer.FollowState;
            this.Status = wsAnswer.Status;
            this.Data = wsAnswer.Data;
            // Same rule as Part2: an unparsable DeleteRef becomes Guid.Empty.
            Guid deleteRef = System.Guid.Empty;
            System.Guid.TryParse(wsAnswer.DeleteRef, out deleteRef);
            this.DeleteRef = deleteRef;
            this.AttachmentsOnlyBody = transformMail.AttachmentsOnlyBody;
        }
        #endregion
    }
}
