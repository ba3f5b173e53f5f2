/*
 * Describes a request that sends a list of BusinessCryptedData items under one subject, with the
 * serial, API credentials and an endpoint. The two public constructors differ only in the endpoint
 * form. Both pass through the private constructor, which stores the subject and the list.
 */
using ZenvaTor.Models.Contract;
using ZenvaTor.Models.Entity;
using System;
using System.Collections.Generic;

namespace ZenvaTor.Models.Args
{
    public class GetItemsFromSecureArgs : IEndPointConfiguration, IAuthenticationNeeded
    {
        public System.Guid ApiPassword { get; set; }
        public System.Guid ApiUser { get; set; }
        public string EndPointConfigurationName { get; set; }
        public System.Uri EndPointUri { get; set; }
        public System.Guid Serial { get; set; }
        /// <summary>
        /// Keeps the caller's list object itself, so later changes to that list are visible through
        /// this property.
        /// </summary>
        public List<BusinessCryptedData> BusinessData { get; set; }
        public string Subject { get; set; }
        public GetItemsFromSecureArgs(System.Uri endPoint, System.Guid serial, System.Guid apiUser, System.Guid apiPassword, string subject, List<BusinessCryptedData> businessData) : this(serial, apiUser, apiPassword, subject, businessData)
        {
            EndPointUri = endPoint;
        }
        public GetItemsFromSecureArgs(string endPointConfigurationName, System.Guid serial, System.Guid apiUser, System.Guid apiPassword, string subject, List<BusinessCryptedData> businessData) : this(serial, apiUser, apiPassword, subject, businessData)
        {
            EndPointConfigurationName = endPointConfigurationName;
        }

        /// <summary>
        /// The list is neither copied nor checked for null or emptiness here; an empty list is
        /// stored as is.
        /// </summary>
        private GetItemsFromSecureArgs(System.Guid serial, System.Guid apiUser, System.Guid apiPassword,string subject, List<BusinessCryptedData> businessData)
        {
            Serial = serial;
            ApiUser = apiUser;
            ApiPassword = apiPassword;
            Subject = subject;
            BusinessData = businessData;
        }
    }
}
