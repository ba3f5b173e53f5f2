namespace ZenvaTor.Models.Args
{
    using ZenvaTor.Models.Contract;
    using System;

    /// <summary>
    /// Represents the arguments required when calling the IsValidSems
    /// </summary>
    public class IsValidSEMSArgs : IEndPointConfiguration, IEndPointName, IUriBindingConfiguration
    {
        #region Explicit property

        /// <summary>
        /// gets the end point configuration name defined in appconfig to be used.
        /// </summary>
        public string EndPointConfigurationName { get; set; }

        /// <summary>
        /// gets the end point Uri to be used.
        /// </summary>
        public Uri EndPointUri { get; set; }

        /// <summary>
        /// Gets the SEMS autorisation to be tested.
        /// </summary>
        public Guid SEMSAutorisation { get; set; }


        #endregion

        /// <summary>
        /// Creates a new instance of <see cref="IsValidSEMSArgs"/>
        /// </summary>
        /// <param name="endPoint"></param>
        /// <param name="semsAutorization"></param>
        public IsValidSEMSArgs(IEndPointConfiguration endPoint, Guid semsAutorization) : this(semsAutorization)
        {
            // Both endpoint forms are copied, so a caller's Uri and configuration name carry over
            // unchanged; a null endPoint throws here.
            this.EndPointConfigurationName = endPoint.EndPointConfigurationName;
            this.EndPointUri = endPoint.EndPointUri;
        }

        /// <summary>
        /// Creates a new instance of <see cref="IsValidSEMSArgs"/>
        /// </summary>
        /// <param name="semsAutorization"></param>
        private IsValidSEMSArgs(Guid semsAutorization)
        {
            // The private constructor runs first, before the endpoint fields are copied.
            this.SEMSAutorisation = semsAutorization;
        }


    }
}
