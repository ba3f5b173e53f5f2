namespace ZenvaTor.Models.Args
{
    using ZenvaTor.SEMS.JalvaVex;
    using ZenvaTor.Models.Contract;
    using System;

    /// <summary>
    /// Represents of arguments required for a send operation.
    /// </summary>
    public class SendArgs : IEndPointConfiguration, IEndPointName, IUriBindingConfiguration
    {
        #region Explicit property

        /// <summary>
        /// gets the SEMS token
        /// </summary>
        public Guid SEMS { get; set; }

        /// <summary>
        /// Gets the mail to be sent to recipients
        /// </summary>
        public SEMail Mail { get; set; }

        /// <summary>
        /// gets the end point configuration name defined in appconfig to be used.
        /// </summary>
        public string EndPointConfigurationName { get; set; }

        /// <summary>
        /// gets the end point Uri to be used.
        /// </summary>
        public Uri EndPointUri { get; set; }


        #endregion
        /// <summary>
        /// Endpoint values are copied when the object is built; later changes to endPoint do not
        /// affect this object. A null endPoint throws.
        /// </summary>
        public SendArgs(IEndPointConfiguration endPoint, Guid sems, SEMail mail)
        {
            this.EndPointConfigurationName = endPoint.EndPointConfigurationName;
            this.EndPointUri = endPoint.EndPointUri;
            this.SEMS = sems;
            this.Mail = mail;
        }
    }
}
