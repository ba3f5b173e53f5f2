/*
 * Carries a message ID and an extension token together with one endpoint form. There is no
 * parameterless constructor, so an instance is built through one of the two public constructors.
 * Each first runs the private one to store the two GUIDs and then sets either the URI or the
 * configuration name.
 */
using ZenvaTor.Models.Contract;
using System;

namespace ZenvaTor.Models.Args
{
    public class ExtenMessageLiveArgs : IEndPointConfiguration, IEndPointName, IUriBindingConfiguration
    {
        public Guid MessageID { get; set; }

        public Guid ExtendMessageToken { get; set; }

        public string EndPointConfigurationName { get; set; }

        public Uri EndPointUri { get; set; }

        public ExtenMessageLiveArgs(Uri endPointUri, Guid messageID, Guid extendedMessageToken) : this (messageID, extendedMessageToken)
        {
            EndPointUri = endPointUri;
        }

        public ExtenMessageLiveArgs(string endPointConfiguration, Guid messageID, Guid extendedMessageToken) : this(messageID, extendedMessageToken)
        {
            EndPointConfigurationName = endPointConfiguration;
        }

        /// <summary>
        /// Sets no endpoint, and being private it is only reached through the two public
        /// constructor chains.
        /// </summary>
        private ExtenMessageLiveArgs(Guid messageID, Guid extendedMessageToken)
        {
            MessageID = messageID;
            ExtendMessageToken = extendedMessageToken;
        }

    }
}
