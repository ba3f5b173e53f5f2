/*
 * Builds service client proxies of type T by reflection, either from a named configuration or from
 * a bare URI with a BasicHttpBinding built in code. Both paths ensure at least a one-minute send
 * timeout and a 50 MB message limit; the receive timeout is 15 seconds, set always on the URI path
 * and only together with a raised send timeout on the named path. GetDomainUri builds a client the
 * same way and reduces its endpoint address to scheme and host.
 */
using System;
using System.Net;
using System.Configuration;
using System.ServiceModel;
using ZenvaTor.Models.Contract;
using System.ServiceModel.Description;

namespace ZenvaTor.Helpers
{
    internal static class EndPointHelper
    {
        internal static string GetDomainUri<T>(IEndPointConfiguration endpoint) where T : class
        {
            var epService = GetEndPoint<T>(endpoint);
            var baseType =(epService).GetType().BaseType;
            // Only the direct base type is examined, and its generic definition must be
            // ClientBase<>; otherwise null is returned.
            if (baseType.IsGenericType && baseType.GetGenericTypeDefinition().IsAssignableFrom(typeof(ClientBase<>)))
            {
                var endPoint = (ServiceEndpoint)(epService).GetType().GetProperty("Endpoint").GetValue(epService, null);

                return endPoint.Address.Uri.Scheme + "://" + endPoint.Address.Uri.DnsSafeHost + "/";
            }
            return null;

        }

        internal static T GetEndPoint<T>(IEndPointConfiguration contract) where T : class
        {
            // This setting applies to the whole process and affects every later connection made
            // through ServicePointManager, not just this client.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // 50 × 1024 × 1024 = 52,428,800 bytes. Existing limits are raised to at least this and
            // never lowered.
            Int64 maxMessageSize = 50 * 1024 * 1024;//Defaults to 50 mb
            var sendReceiveTimeout = new TimeSpan(0, 1, 0);

            if (string.IsNullOrEmpty(contract.EndPointConfigurationName) == false)
            {
                // T needs a constructor that takes a configuration name, as client proxies have;
                // otherwise Activator throws.
                var epService = (T)Activator.CreateInstance(typeof(T), contract.EndPointConfigurationName);
                var endPoint = (ServiceEndpoint)(epService).GetType().GetProperty("Endpoint").GetValue(epService, null);
                // The 15-second receive timeout is applied only when the configured send timeout
                // was below one minute.
                if (endPoint.Binding.SendTimeout < sendReceiveTimeout)
                {
                    endPoint.Binding.SendTimeout = sendReceiveTimeout;
                    endPoint.Binding.ReceiveTimeout = new TimeSpan(0, 0, 15);

                }
                if (endPoint.Binding is BasicHttpBinding binding && binding.MaxReceivedMessageSize < maxMessageSize)
                {
                    binding.MaxReceivedMessageSize = maxMessageSize;
                }
                return epService;
            }
            else if (contract.EndPointUri != null)
            {
                var defaultBinding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);

                // Plain HTTP is allowed only for hosts ending in '.localhost.com'; every other URI
                // gets transport (HTTPS) security.
                if (contract.EndPointUri.DnsSafeHost.EndsWith(".localhost.com") && contract.EndPointUri.ToString().StartsWith("http://"))
                {
                    //Help Dev : Locally with http
                    defaultBinding = new BasicHttpBinding();
                }

                var maxMsgSize = maxMessageSize;
                try
                {
                    if (ConfigurationManager.AppSettings["maxJsonLength"] != null)
                    {
                        Int64 val = 0;
                        // A missing or unparsable maxJsonLength leaves val at 0, so this setting
                        // can only raise the limit above 50 MB.
                        Int64.TryParse(ConfigurationManager.AppSettings["maxJsonLength"], out val);
                        if (val > maxMsgSize)
                        {
                            maxMsgSize = val;
                        }
                    }
                }
                catch
                {
                }

                //Serverless and large payloads
                defaultBinding.MaxReceivedMessageSize = maxMsgSize;


                //Serverless cold startTime and large payloads = long send timeouts
                defaultBinding.SendTimeout = sendReceiveTimeout;

                defaultBinding.ReceiveTimeout = new TimeSpan(0, 0, 15);//ReceiveTimeout


                var systemWebProxy = WebRequest.GetSystemWebProxy();
                if (systemWebProxy != null)
                {
                    var proxyUri = systemWebProxy.GetProxy(contract.EndPointUri);
                    // GetProxy returns the destination itself when the proxy is bypassed. So only
                    // a distinct, non-HTTPS proxy is set explicitly, with Windows credentials.
                    if (proxyUri != null && proxyUri != contract.EndPointUri && proxyUri.Scheme != "https")
                    {
                        defaultBinding.ProxyAddress = proxyUri;
                        defaultBinding.UseDefaultWebProxy = false;
                        defaultBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Windows;
                    }
                }
                return (T)Activator.CreateInstance(typeof(T), defaultBinding, new EndpointAddress(contract.EndPointUri));
            }
            // Reached when the contract has neither a configuration name nor a URI.
            throw new Exception("Invalid endpoint configuration");
        }

    }
}
