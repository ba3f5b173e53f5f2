/*
 * Gathers the inputs for sending one message to several recipients: API credentials, endpoint,
 * message text and subject, recipients, files, send mode, display and notification flags, culture,
 * open and expiry limits, and signing details. Four public constructors differ only in whether the
 * endpoint comes as a Uri or a configuration name and whether the copy flag is passed. Every path
 * ends in the private constructor, which stores the shared values. Properties the constructors
 * never touch keep their defaults until a caller sets them.
 */
namespace ZenvaTor.Models.Args
{
    using ZenvaTor.Models.Contract;
    using ZenvaTor.Models.Entity;
    using ZenvaTor.Models.JSON;
    using ZenvaTor.Models.Transport;
    using ZenvaTor.JalvaVex;
    using System;
    using System.Collections.Generic;

    public class MutliRecipientArgs : IEndPointConfiguration, IEndPointName, IUriBindingConfiguration, IAuthenticationNeeded, IFiles, IAuthenticatedEndpoint, ILocalFile
    {
        public Guid Serial { get; set; }

        public Guid ApiUser { get; set; }

        public Guid ApiPassword { get; set; }

        public string Message { get; set; }

        public string Subject { get; set; }

        public List<RecipientInfo> Recipients { get; set; }

        public string Password { get; set; }

        public List<FileArgs> FilesList { get; set; }

        public SendMethodEnum SendMode { get; set; }

        public bool GetBackHtml { get; set; }

        public bool ShowSubject { get; set; }

        public bool GetNotify { get; set; }

        public string CultureID { get; set; }

        /// <summary>
        /// This is not a constructor argument, so it stays false unless set.
        /// </summary>
        public bool ClearTextNotification { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Stored as given; the constructors apply no range check to this value or to
        /// MinutesExpiration.
        /// </summary>
        public int MaximumOpenTime { get; set; }

        public int MinutesExpiration { get; set; }

        /// <summary>
        /// Each constructor sets exactly one of this and EndPointUri. The configuration-name
        /// overloads set the name, the Uri overloads set the Uri, and the other one stays null.
        /// </summary>
        public string EndPointConfigurationName { get; set; }

        /// <summary>
        /// Still assigned by every constructor from createMessageCopy, or false for the overloads
        /// that do not take it.
        /// </summary>
        [Obsolete("No more supported")]
        public bool CreateMessageCopy { get; set; }

        public int NbThreadUploads { get; set; }

        [Obsolete]
        public Models.Transport.ExtensionConfiguration ExtensionConfiguration { get; set; }

        /// <summary>
        /// No constructor sets the signing inputs, so FileToSign and SignatureOptions stay null and
        /// OwnerDontNeedToSign stays false until assigned.
        /// </summary>
        public List<SignFilesRequired> FileToSign { get; set; }

        public SignOptions SignatureOptions { get; set; }

        public bool OwnerDontNeedToSign { get; set; }

        public Uri EndPointUri { get; set; }

        /// <summary>
        /// MailID and ReplyID are not constructor arguments, so they stay Guid.Empty unless
        /// assigned.
        /// </summary>
        public Guid MailID { get; set; }

        public Guid ReplyID { get; set; }

        /// <summary>
        /// Separate from FilesList and not set by any constructor, so it is null unless assigned.
        /// </summary>
        public List<String> FilesPath { get; set; }

        /// <summary>
        /// user call back parameters
        /// </summary>
        public string CallBackParameters { get; set; }

        /// <summary>
        /// Allows to specify the behaviour when the recipient replies to message.
        /// </summary>
        public IMessageReplyOptions ReplyOptions { get; set; }

        /// <summary>
        /// Not set by any constructor, so it is null until assigned.
        /// </summary>
        public List<RecipientZoneDefinition> SignRecipientsZoneDef { get; set; }

        /// <summary>
        /// Without a createMessageCopy argument, the copy flag is false and Name is "JalvaVex".
        /// </summary>
        public MutliRecipientArgs(Uri endPointUri, Guid serial, Guid user, Guid psw, List<RecipientInfo> recipients, String message, String subject, String password, List<FileArgs> filesList, SendMethodEnum sendMode, bool getBackHtml, bool showSubject, bool getNotify, string cultureID, int maximumOpenTime, int minutesExpiration) : this(serial, user, psw, recipients, message, subject, password, filesList, sendMode, getBackHtml, showSubject, getNotify, cultureID, maximumOpenTime, minutesExpiration, false, "JalvaVex")
        {
            this.EndPointUri = endPointUri;
        }

        /// <summary>
        /// Same as the overload above, except that createMessageCopy is forwarded instead of false.
        /// </summary>
        public MutliRecipientArgs(Uri endPointUri, Guid serial, Guid user, Guid psw, List<RecipientInfo> recipients, String message, String subject, String password, List<FileArgs> filesList, SendMethodEnum sendMode, bool getBackHtml, bool showSubject, bool getNotify, string cultureID, int maximumOpenTime, int minutesExpiration, bool createMessageCopy) : this(serial, user, psw, recipients, message, subject, password, filesList, sendMode, getBackHtml, showSubject, getNotify, cultureID, maximumOpenTime, minutesExpiration, createMessageCopy, "JalvaVex")
        {
            this.EndPointUri = endPointUri;
        }

        /// <summary>
        /// Forwards to the next overload with createMessageCopy set to false, and that overload
        /// sets EndPointConfigurationName.
        /// </summary>
        public MutliRecipientArgs(string endPointConfigurationName, Guid serial, Guid user, Guid psw, List<RecipientInfo> recipients, String message, String subject, String password, List<FileArgs> filesList, SendMethodEnum sendMode, bool getBackHtml, bool showSubject, bool getNotify, string cultureID, int maximumOpenTime, int minutesExpiration) : this(endPointConfigurationName, serial, user, psw, recipients, message, subject, password, filesList, sendMode, getBackHtml, showSubject, getNotify, cultureID, maximumOpenTime, minutesExpiration, false)
        { }

        /// <summary>
        /// Name is always "JalvaVex" from these constructors; set the property afterwards to use
        /// another value.
        /// </summary>
        public MutliRecipientArgs(string endPointConfigurationName, Guid serial, Guid user, Guid psw, List<RecipientInfo> recipients, String message, String subject, String password, List<FileArgs> filesList, SendMethodEnum sendMode, bool getBackHtml, bool showSubject, bool getNotify, string cultureID, int maximumOpenTime, int minutesExpiration, bool createMessageCopy) : this(serial, user, psw, recipients, message, subject, password, filesList, sendMode, getBackHtml, showSubject, getNotify, cultureID, maximumOpenTime, minutesExpiration, createMessageCopy, "JalvaVex")
        {
            EndPointConfigurationName = endPointConfigurationName;
        }

        /// <summary>
        /// Takes maximumOpenTime before minutesExpiration, in the same order as the public
        /// overloads. Recipients and FilesList store the caller's list references, so later changes
        /// to those lists show through.
        /// </summary>
        private MutliRecipientArgs(Guid serial, Guid user, Guid psw, List<RecipientInfo> recipients, String message, String subject, String password, List<FileArgs> filesList, SendMethodEnum sendMode, bool getBackHtml, bool showSubject, bool getNotify, string cultureID, int maximumOpenTime, int minutesExpiration, bool createMessageCopy, string name)
        {
            this.Serial = serial;
            this.ApiUser = user;
            this.ApiPassword = psw;
            this.Message = message;
            this.Subject = subject;
            this.Recipients = recipients;
            this.Password = password;
            this.FilesList = filesList;
            this.SendMode = sendMode;
            this.GetBackHtml = getBackHtml;
            this.ShowSubject = showSubject;
            this.CultureID = cultureID;
            this.GetNotify = getNotify;
            this.MinutesExpiration = minutesExpiration;
            this.MaximumOpenTime = maximumOpenTime;
            this.CreateMessageCopy = createMessageCopy;
            this.Name = name;
            // Fixed at 6 whatever the arguments are; set the property after construction to use
            // another count.
            this.NbThreadUploads = 6;
        }

        /// <summary>
        /// Every constructor leaves ManifestID, MessengingSignResendID and ManifestRecipientID at
        /// Guid.Empty.
        /// </summary>
        public Guid ManifestID { get; set; }

        public Guid MessengingSignResendID { get; set; }

        public Guid ManifestRecipientID { get; set; }

        /// <summary>
        /// Gets or sets the certified PDFs. 
        /// </summary>
        public List<CertifiedPdfContainer> CertifiedPdfs { get; set; }

        /// <summary>
        /// Builds a message based on the message in it configured to be used as body email. Cannot be used if <see cref="MutliRecipientArgs.Message"/> is null or empty.
        /// </summary>
        public bool UseAttachmentOnlyBody { get; set; }
    }
}
