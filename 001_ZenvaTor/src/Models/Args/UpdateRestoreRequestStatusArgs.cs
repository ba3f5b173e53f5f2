/*
 * Request that updates the status of a restore request. It carries the restore ID, a list of
 * per-tracking-ID statuses and an XML key string, with credentials and endpoint inherited from
 * BaseAuthenticateArgs. No constructor sets those three request values.
 */
using ZenvaTor.Models.Contract;
using ZenvaTor.JalvaVex;
using System;
using System.Collections.Generic;

namespace ZenvaTor.Models.Args
{
    public class UpdateRestoreRequestStatusArgs : BaseAuthenticateArgs, IEndPointConfiguration
    {
        
        public string XmlPrivateCOMKey { get;  set; }

        public List<Models.Transport.RestoreRequestTrackingIDStatus> RestoreRequestTrackingIDStatusList { get; set; }
        /// <summary>
        /// RestoreID 
        /// </summary>
        public Guid RestoreRequestID { get; set; }
        /// <summary>
        /// Allows building an empty instance: serial, credentials, endpoint, the status list (null)
        /// and RestoreRequestID (Guid.Empty) are all left at defaults.
        /// </summary>
        public UpdateRestoreRequestStatusArgs() { }
        private UpdateRestoreRequestStatusArgs(System.Guid serial, System.Guid apiUser, System.Guid apiPassword)
        {
            Serial = serial;
            ApiUser = apiUser;
            ApiPassword = apiPassword;
        }
        public UpdateRestoreRequestStatusArgs(System.Uri endPoint, System.Guid serial, System.Guid apiUser, System.Guid apiPassword) : this(serial, apiUser, apiPassword)
        {
            EndPointUri = endPoint;
        }
        public UpdateRestoreRequestStatusArgs(string endPointConfig, System.Guid serial, System.Guid apiUser, System.Guid apiPassword) : this(serial, apiUser, apiPassword)
        {
            EndPointConfigurationName = endPointConfig;
        }
    }
}
