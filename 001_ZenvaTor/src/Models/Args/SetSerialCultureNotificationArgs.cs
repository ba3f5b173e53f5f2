/*
 * Plain property bag for setting a serial's notification culture: credentials, endpoint and
 * CultureID, all assigned by the caller after the parameterless constructor.
 */
using ZenvaTor.Models.Contract;
using System;

namespace ZenvaTor.Models.Args
{
    public class SetSerialCultureNotificationArgs : IEndPointConfiguration, IAuthenticationNeeded
    {
        public System.Guid ApiPassword { get; set; }
        public System.Guid ApiUser { get; set; }
        public string EndPointConfigurationName { get; set; }
        public System.Uri EndPointUri { get; set; }
        public System.Guid Serial { get; set; }
        public string CultureID { get; set; }
        public SetSerialCultureNotificationArgs() { }
    }
}
