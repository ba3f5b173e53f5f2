/*
 * Credential and endpoint arguments with no fields of their own. Both constructors pass the three
 * GUIDs straight to BaseAuthenticateArgs and then set either the URI or the configuration name, so
 * an endpoint argument is always required.
 */
using ZenvaTor.Models.Contract;
using System;

namespace ZenvaTor.Models.Args
{
    public class GetBusinessMessenginKeysArgs : BaseAuthenticateArgs, IEndPointConfiguration, IEndPointName, IUriBindingConfiguration
    {
        public GetBusinessMessenginKeysArgs(
            Uri endPoint,
            Guid serial,
            Guid apiUser,
            Guid apiPassword) : base(serial, apiUser, apiPassword)
        {
            EndPointUri = endPoint;
        }

        public GetBusinessMessenginKeysArgs(
            string endPointConfigurationName,
            Guid serial,
            Guid apiUser,
            Guid apiPassword) : base(serial, apiUser, apiPassword)
        {
            EndPointConfigurationName = endPointConfigurationName;
        }

    }
}
