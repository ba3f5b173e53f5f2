/*
 * Pairs an endpoint configuration name with the Uri of that endpoint.
 */
using System;

namespace ZenvaTor.Models.Contract
{
    public interface IEndPointConfiguration
    {
        string EndPointConfigurationName { get; set; }
        Uri EndPointUri { get; set; }
    }
}
