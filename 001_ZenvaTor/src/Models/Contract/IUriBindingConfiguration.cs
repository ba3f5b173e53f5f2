/*
 * Exposes only the endpoint Uri, without a configuration name.
 */
using System;

namespace ZenvaTor.Models.Contract
{
    public interface IUriBindingConfiguration
    {
        Uri EndPointUri { get; set; }
    }
}
