/*
 * Holds what a message retrieval call needs: credentials, endpoint, the user's password and digit
 * code, and a JalvaVexMessage with the message's identifiers and counters. The ISEMSInitialization
 * members, apart from Password and DigitCode, are read-only views that forward to Msg. Two
 * obsolete overloads take those values one by one and wrap them into a new JalvaVexMessage. The
 * current overloads take the message directly. All paths meet in one private constructor.
 */
using ZenvaTor.Models.Contract;
using ZenvaTor.Models.Transport;
using System;

namespace ZenvaTor.Models.Args
{
    [Serializable]
    public class GetMessageArgs : IEndPointConfiguration, IAuthenticationNeeded, ISEMSInitialization
    {
        #region ISEMSIntialization
        /// <summary>
        /// Each forwarding getter dereferences Msg, so reading any of them while Msg is null throws
        /// NullReferenceException.
        /// </summary>
        public string MessageID { get { return Msg.MessageID; } }
        public string Cpart { get { return Msg.Cpart; } }
        /// <summary>
        /// Password and DigitCode are stored on this object, not on Msg, so they can differ per
        /// request for the same message.
        /// </summary>
        public string Password { get; set; }
        public string DigitCode { get; set; }
        public System.Guid Sems { get { return Msg.Sems; } }
        public System.Guid NIv { get { return Msg.NIv; } }
        public System.Guid P2 { get { return Msg.P2; } }
        public int? Sit { get { return Msg.Sit; } }
        public int? Pit { get { return Msg.Pit; } }
        public int? Mit { get { return Msg.Mit; } }
        public string M { get { return Msg.M; } }
        #endregion

        public string EndPointConfigurationName { get; set; }
        public System.Uri EndPointUri { get; set; }
        public System.Guid Serial { get; set; }

        public System.Guid ApiUser { get; set; }

        public System.Guid ApiPassword { get; set; }

        /// <summary>
        /// Settable after construction; replacing it changes every forwarding property above at
        /// once.
        /// </summary>
        public JalvaVexMessage Msg { get; set; }
        /// <summary>
        /// Obsolete overload; it builds a JalvaVexMessage from the separate values.
        /// </summary>
        [Obsolete("Use the constructor with the JalvaVexMessage")]
        public GetMessageArgs(System.Uri endPointUri, System.Guid serial, System.Guid apiUser, System.Guid apiPassword, string messageID, string cpart, System.Guid sems, System.Guid niv, System.Guid p2, string password, int? pit, string digit, int? sit, int? mit, string mask) : this(serial, apiUser, apiPassword, messageID, cpart, sems, niv, p2, password, pit, digit, sit, mit, mask)
        {
            EndPointUri = endPointUri;
        }
        [Obsolete("Use the constructor with the JalvaVexMessage")]
        public GetMessageArgs(string endPointConfiguration, System.Guid serial, System.Guid apiUser, System.Guid apiPassword, string messageID, string cpart, System.Guid sems, System.Guid niv, System.Guid p2, string password, int? pit, string digit, int? sit, int? mit, string mask) : this(serial, apiUser, apiPassword, messageID, cpart, sems, niv, p2, password, pit, digit, sit, mit, mask)
        {
            EndPointConfigurationName = endPointConfiguration;
        }
        /// <summary>
        /// Packs the separate values into a fresh JalvaVexMessage, with mask going to M. It then
        /// defers to the message-based private constructor, so both styles end in the same state.
        /// </summary>
        private GetMessageArgs(System.Guid serial, System.Guid apiUser, System.Guid apiPassword, string messageID, string cpart, System.Guid sems, System.Guid niv, System.Guid p2, string password, int? pit, string digit, int? sit, int? mit, string mask) : this(serial, apiUser, apiPassword, new JalvaVexMessage() { MessageID = messageID, Cpart = cpart, Sems = sems, NIv = niv, P2 = p2,Sit=sit,Pit=pit,Mit=mit,M=mask}, password, digit)
        {
        }
        /// <summary>
        /// Shared end point of every constructor chain; it sets credentials, message, password and
        /// digit code but no endpoint.
        /// </summary>
        private GetMessageArgs(System.Guid serial, System.Guid apiUser, System.Guid apiPassword, JalvaVexMessage msg,string password, string digit) 
        { 
            Msg = msg;
            Password=password;
            DigitCode = digit;
            Serial = serial;
            ApiUser = apiUser;
            ApiPassword = apiPassword;
            Msg = msg;
        }
        /// <summary>
        /// password and digit default to null when omitted; nothing here requires either one.
        /// </summary>
        public GetMessageArgs(string endPointConfiguration, System.Guid serial, System.Guid apiUser, System.Guid apiPassword, JalvaVexMessage msg, string password = null, string digit = null):this(serial,apiUser,apiPassword,msg,password,digit)
        {
            EndPointConfigurationName = endPointConfiguration;
        }
        public GetMessageArgs(System.Uri endPointUri, System.Guid serial, System.Guid apiUser, System.Guid apiPassword, JalvaVexMessage msg, string password = null, string digit = null) : this(serial, apiUser, apiPassword, msg, password, digit)
        {
            EndPointUri = endPointUri;
        }
    }  
}
