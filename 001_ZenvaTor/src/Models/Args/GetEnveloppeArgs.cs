/*
 * Builds a request for an envelope addressed to a destination, on top of BaseGetEnvelope. It adds
 * the serial, API credentials and the endpoint. The base type supplies Subject, CultureID and
 * NotifyWhenRead, which the private constructor fills. Each public overload then sets only one
 * endpoint form, leaving the other null.
 */
using ZenvaTor.Models.Contract;
using ZenvaTor.JalvaVex;
using System;

namespace ZenvaTor.Models.Args
{
    public class GetEnveloppeArgs : BaseGetEnvelope, IEndPointConfiguration, IAuthenticationNeeded
    {
        public System.Guid Serial { get; set; }
        public System.Guid ApiUser { get; set; }
        public System.Guid ApiPassword { get; set; }
        public string EndPointConfigurationName { get; set; }
        public System.Uri EndPointUri { get; set; }
        public string Destination { get; set; }
        public GetEnveloppeArgs(System.Uri endPointUri, System.Guid serial, System.Guid apiUser, System.Guid apiPassword, string subject, string destination, string cultureID) : this(serial, apiUser, apiPassword, subject, destination, cultureID)
        {
            EndPointUri = endPointUri;
        }
        public GetEnveloppeArgs(string endPointConfigurationName, System.Guid serial, System.Guid apiUser, System.Guid apiPassword, string subject, string destination, string cultureID) : this(serial, apiUser, apiPassword, subject, destination, cultureID)
        {
            EndPointConfigurationName = endPointConfigurationName;
        }
        /// <summary>
        /// Writes the inherited Subject and CultureID after the base type's own constructor has
        /// run, so these values replace any defaults it set.
        /// </summary>
        private GetEnveloppeArgs(System.Guid serial, System.Guid apiUser, System.Guid apiPassword, string subject, string destination, string cultureID)
        {
            Serial = serial;
            ApiUser = apiUser;
            ApiPassword = apiPassword;
            Subject = subject;
            Destination = destination;
            CultureID = cultureID;
            // Every instance built through these constructors starts with NotifyWhenRead true; a
            // caller must clear it afterwards to turn read notification off.
            NotifyWhenRead = true;
        }
    }
}
