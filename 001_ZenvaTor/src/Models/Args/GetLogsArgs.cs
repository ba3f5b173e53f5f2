/*
 * Describes a log query over a time window, with serial, API credentials and an endpoint. It
 * satisfies ILogRequest through From, To and UserLogSerial. The public constructors set one
 * endpoint form each and share the private constructor for the rest.
 */
using ZenvaTor.Models.Contract;
using System;
using System.Linq;

namespace ZenvaTor.Models.Args
{
    public class GetLogsArgs : IEndPointConfiguration, IAuthenticationNeeded, ILogRequest
    {
        public System.Guid ApiPassword { get; set; }
        public System.Guid ApiUser { get; set; }
        public string EndPointConfigurationName { get; set; }
        public System.Uri EndPointUri { get; set; }
        public System.Guid Serial { get; set; }
        /// <summary>
        /// From and To are stored as given. Their order and DateTimeKind are not checked here.
        /// </summary>
        public DateTime From { get; set; }
        public DateTime To { get; set; }
        /// <summary>
        /// Not set by any constructor, so it stays Guid.Empty unless assigned after construction.
        /// </summary>
        public Guid UserLogSerial { get; set; }
        public GetLogsArgs(System.Uri endPoint, System.Guid serial, System.Guid apiUser, System.Guid apiPassword, System.DateTime from, System.DateTime to) : this(serial, apiUser, apiPassword, from, to)
        {
            EndPointUri = endPoint;
        }
        public GetLogsArgs(string endPointConfigurationName, System.Guid serial, System.Guid apiUser, System.Guid apiPassword, System.DateTime from, System.DateTime to) : this(serial, apiUser, apiPassword, from, to)
        {
            EndPointConfigurationName = endPointConfigurationName;
        }
        private GetLogsArgs(System.Guid serial, System.Guid apiUser, System.Guid apiPassword, DateTime from, DateTime to)
        {
            Serial = serial;
            ApiUser = apiUser;
            ApiPassword = apiPassword;
            From = from;
            To = to;
        }
    }
}
