using ZenvaTor.Models.Contract;
using ZenvaTor.Models.JSON;
using ZenvaTor.Models.Messenging;
using System;
using System.Collections.Generic;

namespace ZenvaTor.Models.Args
{
    /// <summary>
    /// Carries the messenging id, key, password, recipients and files for confirmation, without API
    /// credentials.
    /// </summary>
    public class SDKConfirmMessengingArgs : IEndPointConfiguration, IEndPointName, IUriBindingConfiguration
    {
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

        public Guid MessengingID { get; set; }
        /// <summary>
        /// A base64 text form of the XML public key.
        /// </summary>
        public string Base64XmlPublicMessengingComKey { get; set; }
        public string Password { get; set; }
        public List<RecipientManifest> Recipients { get; set; }
        public List<UploadFiles> Files { get; set; }
        public string URL { get; set; }
        public string HashKey { get; set; }
    }
}
