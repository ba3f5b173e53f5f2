/*
 * Names one service endpoint either by configuration name or by a direct URI. Each constructor
 * sets only one of the two and leaves the other null; the parameterless one sets neither.
 */
using ZenvaTor.Models.Contract;
using System;

namespace ZenvaTor.Models.Args
{
    public class BaseEndPointConfiguration : IEndPointConfiguration
    {
        public string EndPointConfigurationName { get; set; }
        public Uri EndPointUri { get; set; }
        public BaseEndPointConfiguration() { }
        public BaseEndPointConfiguration(string endPointConfigurationName)
        {
            EndPointConfigurationName = endPointConfigurationName;
        }
        public BaseEndPointConfiguration (Uri endPointUri)
        {
            EndPointUri = endPointUri;
        }
    }
}
