/*
 * Request for sharing a chat link, with credentials and endpoint from BaseAuthenticateArgs. The
 * constructors set only those. Coordonate, ShareMode, SessionName, MyName and CultureID must be
 * assigned afterwards, and ShareMode stays at its enum default until then.
 */
using ZenvaTor.Models.Contract;
using ZenvaTor.JalvaVex;
using System;

namespace ZenvaTor.Models.Args
{
    public class ShareChatLinkArgs : BaseAuthenticateArgs, IEndPointConfiguration, IAuthenticationNeeded
    {

        public ShareChatLinkArgs(Uri endPoint, Guid serial, Guid apiUser, Guid apiPassword) : this(serial, apiUser, apiPassword)
        {
            EndPointUri = endPoint;
        }
        public ShareChatLinkArgs(string endPointConfigurationName, Guid serial, Guid apiUser, Guid apiPassword) : this(serial, apiUser, apiPassword)
        {
            EndPointConfigurationName = endPointConfigurationName;
        }
        /// <summary>
        /// Private so every public path also chooses exactly one endpoint form.
        /// </summary>
        private ShareChatLinkArgs(Guid serial, Guid apiUser, Guid apiPassword) 
        {
            Serial = serial;
            ApiUser = apiUser;
            ApiPassword = apiPassword;
        }
        public string Coordonate { get; set; }
        public ShareChatMode ShareMode { get; set; }
        public string SessionName { get; set; }
        public string MyName { get; set; }
        public string CultureID { get; set; }
    }
}
