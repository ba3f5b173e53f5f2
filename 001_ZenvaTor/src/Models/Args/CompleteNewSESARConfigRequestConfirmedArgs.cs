/*
 * Property bag for an instance hash, a request id and an RSAKeys value, plus the endpoint name or
 * URI that the endpoint interfaces require.
 */
using ZenvaTor.Models.Contract;
using System;

namespace ZenvaTor.Models.Args
{
    public class CompleteNewSESARConfigRequestConfirmedArgs : IEndPointConfiguration, IEndPointName, IUriBindingConfiguration
    {
        public string InstanceHash { get; set; }
        public string RequestId { get; set; }
        public Models.Transport.RSAKeys PubComKey { get; set; }
        public string EndPointConfigurationName { get; set; }
        public Uri EndPointUri { get; set; }
    }
}
