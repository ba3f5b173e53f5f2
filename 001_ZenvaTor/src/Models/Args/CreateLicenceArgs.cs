using ZenvaTor.Models.Contract;
using System;

namespace ZenvaTor.Models.Args
{
    /// <summary>
    /// Uses a Token instead of the serial, user and password set.
    /// </summary>
    public class CreateLicenceArgs : IEndPointConfiguration, IEndPointName, IUriBindingConfiguration
    {
        public string CultureID { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Gets or sets the name of the end point configuration name.
        /// </summary>
        /// <value>The name of the end point configuration name.</value>
        public string EndPointConfigurationName { get; set; }
        /// <summary>
        /// Gets or sets the end point URI.
        /// </summary>
        /// <value>The end point URI.</value>
        public Uri EndPointUri { get; set; }
        /// <summary>
        /// Guid.Empty unless the caller sets it.
        /// </summary>
        public Guid Token { get; set; }
    }
}
