using ZenvaTor.Models.Contract;
using System;
using System.Collections.Generic;

namespace ZenvaTor.Models.Args
{
    /// <summary>
    /// Carries no API credentials, unlike most argument types; the caller picks the endpoint by
    /// configuration name or by URI.
    /// </summary>
    public class ApplyPKISDKArgs : IEndPointConfiguration, IEndPointName, IUriBindingConfiguration
    {
        #region IEndPointConfiguration Members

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

        #endregion IEndPointConfiguration Members
        /// <summary>
        /// Raw PDF bytes are sent with the key and the field list, so this object can be large.
        /// </summary>
        public byte[] PDF { get; set; }
        public string XmlFilePUblicKey { get; set; }
        /// <summary>
        /// May be null or empty when the PDF has no existing fields to report.
        /// </summary>
        public IEnumerable<IExistingFieldsInfos> PDFExistingFieldsInfos { get; set; }
        public Guid FileMetaDataID { get; set; }
        public Guid ManifestRecipientID { get; set; }
        public Guid ManifestID { get; set; }
    }
}
