/*
 * Holds what a decrypt call for a stored item needs: serial, API credentials, the StoreItem and
 * the endpoint. The two public constructors share the private one for those fields. They differ
 * only in whether they set EndPointUri or EndPointConfigurationName, and the other is left null.
 * FilesPath and SaltPassword are never set by a constructor and stay null until a caller assigns
 * them.
 */
using ZenvaTor.Models.Contract;
using ZenvaTor.Models.Entity;
using System;
using System.Collections.Generic;

namespace ZenvaTor.Models.Args
{
    public class DecryptStoredTextArgs : IEndPointConfiguration, IAuthenticationNeeded
    {
        public System.Guid ApiPassword { get; set; }
        public System.Guid ApiUser { get; set; }
        public string EndPointConfigurationName { get; set; }
        public System.Uri EndPointUri { get; set; }
        public System.Guid Serial { get; set; }
        public List<string> FilesPath { get; set; }
        public string SaltPassword { get; set; }
        public StoreItem StoredItem { get; set; }
        public DecryptStoredTextArgs(System.Uri endPoint, System.Guid serial, System.Guid apiUser, System.Guid apiPassword, StoreItem storedItem) : this(serial, apiUser, apiPassword, storedItem)
        {
            EndPointUri = endPoint;
        }
        public DecryptStoredTextArgs(string endPointConfigurationName, System.Guid serial, System.Guid apiUser, System.Guid apiPassword, StoreItem storedItem) : this(serial, apiUser, apiPassword, storedItem)
        {
            EndPointConfigurationName = endPointConfigurationName;
        }
        /// <summary>
        /// Stores storedItem by reference as given; a null item passes through unchecked.
        /// </summary>
        private DecryptStoredTextArgs(System.Guid serial, System.Guid apiUser, System.Guid apiPassword, StoreItem storedItem)
        {
            Serial = serial;
            ApiUser = apiUser;
            ApiPassword = apiPassword;
            StoredItem = storedItem;
        }
    }
}
