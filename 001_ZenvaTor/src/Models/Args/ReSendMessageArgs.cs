namespace ZenvaTor.Models.Args
{
    using ZenvaTor.Models.Contract;
    using System;

    /// <summary>
    /// Represents the arguments required for a resend opertation (<see cref="JalvaVex.ReSendMessage(ReSendMessageArgs)"/>
    /// </summary>
    public class ReSendMessageArgs : IEndPointConfiguration, IEndPointName, IUriBindingConfiguration, IAuthenticationNeeded
    {
        #region Explicit Property

        /// <summary>
        /// gets the API password for a SEHOST/SERVICE API User
        /// </summary>
        public Guid ApiPassword { get; set; }

        /// <summary>
        /// Gets the API username that is SE HOST or SE SEVICE
        /// </summary>
        public Guid ApiUser { get; set; }

        /// <summary>
        /// gets the end point configuration name defined in appconfig to be used.
        /// </summary>
        public string EndPointConfigurationName { get; set; }

        /// <summary>
        /// gets the end point Uri to be used.
        /// </summary>
        public Uri EndPointUri { get; set; }

        /// <summary>
        /// Gets the serial from the SEHOST/SESERVICE to be used for the operation
        /// </summary>
        public Guid Serial { get; set; }

        /// <summary>
        /// Gets or sets the first part of the credentials (AES symmetric key part 1) to be used to encrypt Message/Files
        /// </summary>
        public string Base64Part1 { get; set; }

        /// <summary>
        /// Gets or sets the vector part of the credentials (AES symmetric key vector part) to be used to encrypt Message/Files
        /// </summary>
        public string Base64IV { get; set; }

        /// <summary>
        /// Gets or sets the value indicating if it shall create a copy of the resented message.
        /// </summary>
        public bool CreateCopy { get; set; }

        /// <summary>
        /// Gets or sets the Message id 
        /// </summary>
        public Guid MsgID { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Creates an instance of <see cref="ReSendMessageArgs"/>
        /// </summary>
        /// <param name="endPointConfigurationName">The endpoint configuration name to be used to perform the operation</param>
        /// <param name="serial">The serial to be used for the operation</param>
        /// <param name="user">The API user that must be used for the operation.</param>
        /// <param name="psw">The API password that must be used for the operation</param>
        /// <param name="base64Part1">The first part of the Symmetric AES Key assosciated with the message to resend, in base64</param>
        /// <param name="base64IV">The vector part the Symmetric AES Key assosciated with the message to resend, in base64</param>
        /// <param name="msgID">The Message Id from the message sent using Send method.</param>
        /// <param name="createCopy">Optional, true if you want a copy to be created true</param>
        public ReSendMessageArgs(string endPointConfigurationName, Guid serial, Guid user, Guid psw, string base64Part1, string base64IV, Guid msgID, bool createCopy)
        {
            // Set directly, so with the Uri overload this is string.Empty rather than null.
            this.EndPointConfigurationName = endPointConfigurationName;
            this.Serial = serial;
            this.ApiUser = user;
            this.ApiPassword = psw;
            // Stored as given; no base64 check is made here.
            this.Base64IV = base64IV;
            this.Base64Part1 = base64Part1;
            this.CreateCopy = createCopy;
            this.MsgID = msgID;
        }

 
        /// <summary>
        /// Creates an instance of <see cref="ReSendMessageArgs"/>
        /// </summary>
        /// <param name="endPointUri">The Uri of Tth endpoint for wich the operation must be performed.</param>
        /// <param name="serial">The serial to be used for the operation</param>
        /// <param name="user">The API user that must be used for the operation.</param>
        /// <param name="psw">The API password that must be used for the operation</param>
        /// <param name="base64Part1">The first part of the Symmetric AES Key assosciated with the message to resend, in base64</param>
        /// <param name="base64IV">The vector part the Symmetric AES Key assosciated with the message to resend, in base64</param>
        /// <param name="msgID">The Message Id from the message sent using Send method.</param>
        /// <param name="createCopy">Optional, true if you want a copy to be created true</param>
        public ReSendMessageArgs(Uri endPointUri, Guid serial, Guid user, Guid psw, string base64Part1, string base64IV, Guid msgID, bool createCopy) :
            this(string.Empty, serial, user, psw, base64Part1, base64IV, msgID, createCopy)
        {
            // Set after the chained constructor, so this object holds both an empty configuration
            // name and the Uri.
            this.EndPointUri = endPointUri;
        }
        #endregion

    }
}
