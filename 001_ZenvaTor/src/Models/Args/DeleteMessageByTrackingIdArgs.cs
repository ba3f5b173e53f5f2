using ZenvaTor.Models.Contract;
using System;

namespace ZenvaTor.Models.Args
{
    /// <summary>
    /// Identifies the message to delete by TrackingId, sent with the credentials.
    /// </summary>
    public class DeleteMessageByTrackingIdArgs : IEndPointConfiguration, IEndPointName, IUriBindingConfiguration, IAuthenticationNeeded
    {
        /// <summary>
        /// Gets or sets the name of the endpoint configuration name.
        /// </summary>
        /// <value>The name of the endpoint configuration name.</value>
        public string EndPointConfigurationName { get; set; }

        /// <summary>
        /// Gets or sets the endpoint URI.
        /// </summary>
        /// <value>The endpoint URI.</value>
        public Uri EndPointUri { get; set; }

        public Guid Serial { get; set; }
        public Guid ApiUser { get; set; }
        public Guid ApiPassword { get; set; }
        /// <summary>
        /// Guid.Empty unless the caller sets it.
        /// </summary>
        public Guid TrackingId { get; set; }
        public string CultureId { get; set; }
    }
}
