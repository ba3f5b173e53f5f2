using ZenvaTor.Models.Contract;
using System;

namespace ZenvaTor.Models.Args
{
    /// <summary>
    /// Uses no API credentials; the captcha answer and its id are sent instead.
    /// </summary>
    public class GetTrialArgs : IEndPointConfiguration, IEndPointName, IUriBindingConfiguration
    {
        public string Email { get; set; }
        /// <summary>
        /// Answer and CapchaID belong together; one without the other is not paired here.
        /// </summary>
        public string Capcha { get; set; }
        public string CapchaID { get; set; }
        public string CultureID { get; set; }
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
    }
}
