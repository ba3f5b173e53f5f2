/*
 * Carries a captcha identifier and answer, an email and a culture for a licence request, plus the
 * endpoint. It needs no API credentials and does not implement IAuthenticationNeeded. One public
 * constructor sets the URI and the other sets the configuration name.
 */
using ZenvaTor.Models.Contract;
using System;

namespace ZenvaTor.Models.Args
{
    public class GetBackLicenceArgs : IEndPointConfiguration
    {
        public string EndPointConfigurationName { get; set; }
        public Uri EndPointUri
        {
            get; set;
        }

        public string CapChaID { get; set; }
        public string CapChaValue { get; set; }
        public string CultureID { get; set; }
        public string Email { get; set; }

        public GetBackLicenceArgs(System.Uri endPointUri,string capchaID,string capchaValue,string email,string cultureID) : this( capchaID,capchaValue,email,cultureID)
        {
            EndPointUri = endPointUri;
        }
        public GetBackLicenceArgs(string endPointConfigurationName, string capchaID, string capchaValue, string email, string cultureID):this(capchaID,capchaValue,email,cultureID)
        {
            EndPointConfigurationName = endPointConfigurationName;
        }
        /// <summary>
        /// Assigns the four request values unchanged; nothing here checks that the captcha value or
        /// the email is present or well formed.
        /// </summary>
        private GetBackLicenceArgs(string capchaID, string capchaValue, string email, string cultureID)
        {
            CapChaID = capchaID;
            CapChaValue = capchaValue;
            Email = email;
            CultureID = cultureID;
        }
    }
}
