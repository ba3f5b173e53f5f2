/*
 * Carries a GUID identifier and a string value for a set request, plus the endpoint, with no API
 * credentials. One overload copies the endpoint from an existing IEndPointConfiguration; the other
 * takes a URI.
 */
using ZenvaTor.Models.Contract;
using System;

namespace ZenvaTor.Models.Args
{
    public class SetA42BArgs : IEndPointConfiguration
    {
        public Guid SEMSID { get; set; }
        public string A42B { get; set; }
        public string EndPointConfigurationName { get; set; }
        public Uri EndPointUri { get; set; }
        /// <summary>
        /// Copies both the name and the URI from endPoint, so either form carries over. A null
        /// endPoint throws NullReferenceException here.
        /// </summary>
        public SetA42BArgs(IEndPointConfiguration endPoint, Guid semsID, string cab42) : this(semsID, cab42)
        {
            EndPointConfigurationName = endPoint.EndPointConfigurationName;
            EndPointUri = endPoint.EndPointUri;
        }
        public SetA42BArgs(Uri endPointUri, Guid semsID, string cab42) : this(semsID, cab42)
        {
            EndPointUri = endPointUri;
        }
        private SetA42BArgs(Guid semsID, string lastPart)
        {
            SEMSID = semsID;
            A42B = lastPart;
        }
    }
}
