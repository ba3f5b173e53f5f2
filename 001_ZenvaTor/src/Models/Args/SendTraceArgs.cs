using ZenvaTor.Models.Contract;
using System;

namespace ZenvaTor.Models.Args
{
    public class SendTraceArgs : IEndPointConfiguration, IEndPointName, IUriBindingConfiguration
    {
        /// <summary>
        /// Parameterless; endpoint and trace are set through properties.
        /// </summary>
        public SendTraceArgs() { }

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
        /// The whole trace travels as one string.
        /// </summary>
        public string Trace { get; set; }
    }
}
