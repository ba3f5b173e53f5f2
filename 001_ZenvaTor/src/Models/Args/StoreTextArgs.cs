namespace ZenvaTor.Models.Args
{
    using ZenvaTor.Models.Contract;
    using ZenvaTor.Models.Entity;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Represents the argument required for a store text operation.
    /// </summary>
    public class StoreTextArgs : IEndPointConfiguration, IEndPointName, IUriBindingConfiguration, IAuthenticationNeeded
    {
        #region Explicit Property

        /// <summary>
        /// gets the serial to be used.
        /// </summary>
        public Guid Serial { get; set; }

        /// <summary>
        /// gets the API username that is SE HOST or SE SEVICE
        /// </summary>
        public Guid ApiUser { get; set; }

        /// <summary>
        /// gets the API password for a SEHOST/SERVICE API User
        /// </summary>
        public Guid ApiPassword { get; set; }

        /// <summary>
        /// gets the text you want to be stored in plain text
        /// </summary>
        public string PlainText { get; set; }

        /// <summary>
        /// Saltpassword is optionnal and if not specified, default settings are used instead.
        /// </summary>
        public string SaltPassword { get; set; }

        /// <summary>
        /// Path of the files to be encrypted and stored in the storage
        /// </summary>
        public List<string> FilesPath { get; set; }

        /// <summary>
        /// Gets or sets the existing store item.
        /// </summary>
        public StoreItem ExistingStoreItem { get; set; }


        /// <summary>
        /// gets the end point configuration name defined in appconfig to be used.
        /// </summary>
        public string EndPointConfigurationName { get; set; }

        /// <summary>
        /// gets the end point Uri to be used.
        /// </summary>
        public Uri EndPointUri { get; set; }


        #endregion

        #region Constructors

        /// <summary>
        /// The configuration name stays null; only the Uri is set.
        /// </summary>
        public StoreTextArgs(Uri endPoint, Guid serial, Guid apiUser, Guid apiPassword, string plainText, StoreItem existingStoreItem) :
            this(serial, apiUser, apiPassword, plainText, existingStoreItem)
        {
            this.EndPointUri = endPoint;
        }

        /// <summary>
        /// The Uri stays null; only the configuration name is set.
        /// </summary>
        public StoreTextArgs(string endPointConfigurationName, Guid serial, Guid apiUser, Guid apiPassword, string plainText, StoreItem existingStoreItem) :
            this(serial, apiUser, apiPassword, plainText, existingStoreItem)
        {
            this.EndPointConfigurationName = endPointConfigurationName;
        }

        /// <summary>
        /// Creates a new instance of <see cref="StoreTextArgs"/>
        /// </summary>
        /// <param name="serial"></param>
        /// <param name="apiUser"></param>
        /// <param name="apiPassword"></param>
        /// <param name="plainText"></param>
        /// <param name="existingStoreItem"></param>
        private StoreTextArgs(Guid serial, Guid apiUser, Guid apiPassword, string plainText, StoreItem existingStoreItem)
        {
            // SaltPassword and FilesPath are not set here and stay null until assigned.
            this.Serial = serial;
            this.ApiUser = apiUser;
            this.ApiPassword = apiPassword;
            this.PlainText = plainText;
            // May be null when no store item exists yet.
            this.ExistingStoreItem = existingStoreItem;
        }

        #endregion
    }
}
