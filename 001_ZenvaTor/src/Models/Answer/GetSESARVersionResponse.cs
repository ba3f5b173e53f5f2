namespace ZenvaTor.Models.Answer
{
    using System;

    /// <summary>
    /// Represents the result of <see cref="GetSesarVersion(ZenvaTor.Models.Transport.SesarVersion)"/> calls.
    /// </summary>
    public class GetSESARVersionResponse : BaseAnswer
    {
        /// <summary>
        /// Gets or sets the current version ID of the user.
        /// </summary>
        public Guid CurrentVersionID { get; set; }


        /// <summary>
        /// Gets or sets the current version. 
        /// </summary>
        public string CurrentVersion { get; set; }

        /// <summary>
        /// Gets or sets the new version ID to apply.
        /// </summary>
        public Guid NewVersionID { get; set; }

        /// <summary>
        /// Gets or sets the new version.
        /// </summary>
        public string NewVersion { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if the new version will be applied/installed automatically.
        /// </summary>
        public bool IsAutoUpdate { get; set; }
    }
}
