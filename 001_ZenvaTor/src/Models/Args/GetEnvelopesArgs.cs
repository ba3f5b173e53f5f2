/*
 * Envelope request arguments that extend BaseGetEnvelope with credentials, an endpoint and a
 * recipient list. The two public constructors chain to the private one, which sets the
 * credentials, subject, recipients and culture and turns NotifyWhenRead on; each public
 * constructor then sets its own endpoint form. The internal parameterless constructor skips that
 * chain, so instances built with it keep NotifyWhenRead false and every other property at its
 * default.
 */
using System;
using System.Collections.Generic;
using ZenvaTor.Models.Contract;
using ZenvaTor.JalvaVex;

namespace ZenvaTor.Models.Args
{
    public class GetEnvelopesArgs : BaseGetEnvelope, IEndPointConfiguration, IEndPointName, IUriBindingConfiguration, IAuthenticationNeeded
    {
        public Guid Serial { get; set; }

        public Guid ApiUser { get; set; }

        public Guid ApiPassword { get; set; }

        public string EndPointConfigurationName { get; set; }

        public Uri EndPointUri { get; set; }

        /// <summary>
        /// Holds the caller's list reference, not a copy, so later changes to that list show up
        /// here.
        /// </summary>
        public List<Recipient> Recipients { get; set; }

        public GetEnvelopesArgs(
            Uri endPointUri,
            Guid serial,
            Guid apiUser,
            Guid apiPassword,
            string subject,
            List<Recipient> recipients,
            string cultureID) : this(serial, apiUser, apiPassword, subject, recipients, cultureID)
        {
            EndPointUri = endPointUri;
        }

        public GetEnvelopesArgs(
            string endPointConfigurationName,
            Guid serial,
            Guid apiUser,
            Guid apiPassword,
            string subject,
            List<Recipient> recipients,
            string cultureID) : this(serial, apiUser, apiPassword, subject, recipients, cultureID)
        {
            EndPointConfigurationName = endPointConfigurationName;
        }

        internal GetEnvelopesArgs() { }

        private GetEnvelopesArgs(
            Guid serial,
            Guid apiUser,
            Guid apiPassword,
            string subject,
            List<Recipient> recipients,
            string cultureID)
        {
            Serial = serial;
            ApiUser = apiUser;
            ApiPassword = apiPassword;
            Subject = subject;
            Recipients = recipients;
            CultureID = cultureID;

            // This default applies only through the private constructor, and callers can still set
            // it back to false afterwards.
            NotifyWhenRead = true;
        }
    }
}
