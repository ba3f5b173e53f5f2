/*
 * Bundles everything needed to send one encrypted message: credentials, body, subject, recipient
 * email and phone, password, attachments, delivery mode, notification flags, culture, and the open
 * and expiry limits. The public constructors form a chain that fills in defaults one step at a
 * time. The chain ends at the private constructor, which is the only one that assigns fields.
 * Overloads taking a System.Uri pass an empty configuration name down the chain and set
 * EndPointUri afterwards. Overloads taking a name leave EndPointUri null.
 */
using ZenvaTor.Models.Contract;
using ZenvaTor.JalvaVex;
using System.Collections.Generic;

namespace ZenvaTor.Models.Args
{
    [System.Serializable]
    public class EncryptMessageArgs : IEndPointConfiguration,IAuthenticationNeeded,IFiles,IAuthenticatedEndpoint,ILocalFile
    {

        public System.Guid Serial { get; set; }
        public System.Guid ApiUser { get; set; }
        public System.Guid ApiPassword { get; set; }
        public string Message { get; set; }
        public string Subject { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Attachments as FileArgs objects; FilesPath below is a separate list of plain paths and
        /// is not filled by any constructor.
        /// </summary>
        public List<FileArgs> FilesList { get; set; }
        public ZenvaTor.JalvaVex.SendMethodEnum SendMode { get; set; }
        public bool GetBackHtml { get; set; }
        public bool ShowSubject { get; set; }
        public bool GetNotify { get; set; }
        public string CultureID { get; set; }
        public bool ClearTextNotification { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// maximumOpenTime and minutesExpiration are adjacent int parameters in every overload, in
        /// that order, so swapped arguments still compile. Neither value is range-checked here.
        /// </summary>
        public int MaximumOpenTime { get; set; }
        public int MinutesExpiration { get; set; }
        public string EndPointConfigurationName { get; set; }
        /// <summary>
        /// Still assigned by the constructors; any other reference to it draws an obsolete warning
        /// from the compiler.
        /// </summary>
        [System.Obsolete]
        public bool CreateMessageCopy { get; set; }
        public System.Uri EndPointUri { get; set; }
        public List<string> FilesPath { get; set; }
        public System.Guid MailID { get; set; }
        /// <summary>
        /// Shortest overload: supplies maximumOpenTime 1 and minutesExpiration 10080 and continues
        /// down the chain. The result targets the named configuration "_0217Soap" with
        /// CreateMessageCopy false.
        /// </summary>
        public EncryptMessageArgs(System.Guid serial, System.Guid user, System.Guid psw, string message, string subject, string email, string phone, string password, List<FileArgs> filesList, ZenvaTor.JalvaVex.SendMethodEnum sendMode, bool getBackHtml, bool showSubject, bool getNotify, string cultureID) : this(serial, user, psw, message, subject, email, phone, password, filesList, sendMode, getBackHtml, showSubject, getNotify, cultureID, 1, 10080) { }
        /// <summary>
        /// Hard-codes the configuration name "_0217Soap". This path never sets EndPointUri; use a
        /// Uri overload to target an address directly.
        /// </summary>
        public EncryptMessageArgs(System.Guid serial, System.Guid user, System.Guid psw, string message, string subject, string email, string phone, string password, List<FileArgs> filesList, ZenvaTor.JalvaVex.SendMethodEnum sendMode, bool getBackHtml, bool showSubject, bool getNotify, string cultureID, int maximumOpenTime, int minutesExpiration) : this("_0217Soap", serial, user, psw, message, subject, email, phone, password, filesList, sendMode, getBackHtml, showSubject, getNotify, cultureID, maximumOpenTime, minutesExpiration) { }

        /// <summary>
        /// Passes string.Empty rather than null as the name, so after construction
        /// EndPointConfigurationName is "" beside the given EndPointUri. The chain runs through the
        /// name overload below, so CreateMessageCopy becomes false.
        /// </summary>
        public EncryptMessageArgs(System.Uri endPointUri, System.Guid serial, System.Guid user, System.Guid psw, string message, string subject, string email, string phone, string password, List<FileArgs> filesList, ZenvaTor.JalvaVex.SendMethodEnum sendMode, bool getBackHtml, bool showSubject, bool getNotify, string cultureID, int maximumOpenTime, int minutesExpiration) : this(string.Empty, serial, user, psw, message, subject, email, phone, password, filesList, sendMode, getBackHtml, showSubject, getNotify, cultureID, maximumOpenTime, minutesExpiration)
        {
            EndPointUri = endPointUri;
        }
        /// <summary>
        /// Same as the previous overload, but it forwards createMessageCopy instead of letting it
        /// default to false.
        /// </summary>
        public EncryptMessageArgs(System.Uri endPointUri, System.Guid serial, System.Guid user, System.Guid psw, string message, string subject, string email, string phone, string password, List<FileArgs> filesList, ZenvaTor.JalvaVex.SendMethodEnum sendMode, bool getBackHtml, bool showSubject, bool getNotify, string cultureID, int maximumOpenTime, int minutesExpiration, bool createMessageCopy) : this(string.Empty, serial, user, psw, message, subject, email, phone, password, filesList, sendMode, getBackHtml, showSubject, getNotify, cultureID, maximumOpenTime, minutesExpiration, createMessageCopy)
        {
            EndPointUri = endPointUri;
        }
        /// <summary>
        /// Defaults createMessageCopy to false; the Uri overload without that flag also arrives
        /// here.
        /// </summary>
        public EncryptMessageArgs(string endPointConfigurationName, System.Guid serial, System.Guid user, System.Guid psw, string message, string subject, string email, string phone, string password, List<FileArgs> filesList, ZenvaTor.JalvaVex.SendMethodEnum sendMode, bool getBackHtml, bool showSubject, bool getNotify, string cultureID, int maximumOpenTime, int minutesExpiration) : this(endPointConfigurationName, serial, user, psw, message, subject, email, phone, password, filesList, sendMode, getBackHtml, showSubject, getNotify, cultureID, maximumOpenTime, minutesExpiration, false)
        {
        }
        /// <summary>
        /// Name is always set to "JalvaVex"; no public constructor accepts a different name.
        /// </summary>
        public EncryptMessageArgs(string endPointConfigurationName, System.Guid serial, System.Guid user, System.Guid psw, string message, string subject, string email, string phone, string password, List<FileArgs> filesList, ZenvaTor.JalvaVex.SendMethodEnum sendMode, bool getBackHtml, bool showSubject, bool getNotify, string cultureID, int maximumOpenTime, int minutesExpiration, bool createMessageCopy ) : this(endPointConfigurationName,serial,user,psw,message,subject,email,phone,password,filesList,sendMode,getBackHtml,showSubject,getNotify,cultureID,maximumOpenTime,minutesExpiration,createMessageCopy, "JalvaVex")
        {
        }
        /// <summary>
        /// Stores each argument as given, so FilesList is the caller's own list object and null
        /// strings stay null. EndPointUri, FilesPath, MailID and ClearTextNotification are not
        /// touched here.
        /// </summary>
        private EncryptMessageArgs(string endPointConfigurationName, System.Guid serial, System.Guid user, System.Guid psw, string message, string subject, string email, string phone, string password, List<FileArgs> filesList, ZenvaTor.JalvaVex.SendMethodEnum sendMode, bool getBackHtml, bool showSubject, bool getNotify, string cultureID, int maximumOpenTime, int minutesExpiration, bool createMessageCopy, string name)
        {
            this.EndPointConfigurationName = endPointConfigurationName;
            this.Serial = serial;
            this.ApiUser = user;
            this.ApiPassword = psw;
            this.Message = message;
            this.Subject = subject;
            this.Email = email;
            this.Phone = phone;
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
        }
    }
}
