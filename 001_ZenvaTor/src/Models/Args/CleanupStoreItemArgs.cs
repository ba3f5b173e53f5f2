/*
 * Carries the serial, API credentials and stored item for a cleanup call, plus the endpoint to
 * reach. Both public constructors delegate to the private one for the shared fields. Each then
 * sets either EndPointUri or EndPointConfigurationName, so the other stays null. No constructor
 * sets SaltPassword, so callers assign it afterwards if needed.
 */
using ZenvaTor.Models.Contract;
using ZenvaTor.Models.Entity;
using System;

namespace ZenvaTor.Models.Args
{
    public class CleanupStoreItemArgs : IEndPointConfiguration, IAuthenticationNeeded
    {
        public System.Guid ApiPassword { get; set; }
        public System.Guid ApiUser { get; set; }
        public string EndPointConfigurationName { get; set; }
        public System.Uri EndPointUri { get; set; }
        public System.Guid Serial { get; set; }
        public string SaltPassword { get; set; }
        public StoreItem StoredItem { get; set; }
        public CleanupStoreItemArgs(System.Uri endPoint, System.Guid serial, System.Guid apiUser, System.Guid apiPassword, StoreItem storedItem) : this(serial, apiUser, apiPassword, storedItem)
        {
            EndPointUri = endPoint;
        }
        public CleanupStoreItemArgs(string endPointConfigurationName, System.Guid serial, System.Guid apiUser, System.Guid apiPassword, StoreItem storedItem) : this(serial, apiUser, apiPassword, storedItem)
        {
            EndPointConfigurationName = endPointConfigurationName;
        }
        /// <summary>
        /// Private, so callers must go through an overload that names an endpoint in one of the two
        /// forms.
        /// </summary>
        private CleanupStoreItemArgs(System.Guid serial, System.Guid apiUser, System.Guid apiPassword, StoreItem storedItem)
        {
            Serial = serial;
            ApiUser = apiUser;
            ApiPassword = apiPassword;
            StoredItem = storedItem;
        }
    }
}
