namespace ZenvaTor.Models.Answer
{
    using ZenvaTor.Models.Entity;
    using ZenvaTor.Models.JSON;
    using System.Collections.Generic;

    /// <summary>
    /// Represents the result of <see cref="IJalvaVex.SendLargeCantingWith()"/>
    /// </summary>
    public class MultiRecipientAnswer : ZenvaTor.JalvaVex.Answer
    {
        /// <summary>
        /// Defines the status of a stored and signed message.
        /// </summary>
        public List<RecipientAnswer> RecipientsAnswer { get; set; }

        /// <summary>
        /// gets the list of the files uploaded to the server during a SendLargeCantingWith operation.
        /// </summary>
        public List<UploadFiles> UploadedFiles { get; set; }
    }
}
